/*
 * Courier item for a selectable list. Id drives both the icon file name and a sort rank, each
 * through exact, case-sensitive string comparisons. IsSelected raises a change notification only
 * on a real change, and CarrierId and Name play no part in the icon or the rank.
 */
using System;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class GetShippingCourierResponse : ModelBase
    {
        public Guid CarrierId { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        private bool _isSelected;
        /// <summary>
        /// The setter notifies only when the value differs, so selecting an already selected
        /// courier again raises nothing.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }
        /// <summary>
        /// Returns the icon file of a known courier Id, checked one by one in order; any other Id,
        /// including null or a case variant such as "jne", gets square_placeholder.png.
        /// </summary>
        public string Icon
        {
            get
            {
                if (Id == "JNE")
                {
                    return "shipping_jne.png";
                }

                if (Id == "J&T")
                {
                    return "shipping_jnt.png";
                }

                if (Id == "DHL")
                {
                    return "shipping_dhl.png";
                }

                if (Id == "FedEx")
                {
                    return "shipping_fedex.png";
                }

                if (Id == "Tiki")
                {
                    return "shipping_tiki.png";
                }

                if (Id == "PosIndonesia")
                {
                    return "shipping_posindo.png";
                }

                if (Id == "Alfatrex")
                {
                    return "shipping_alfatrex.png";
                }

                if (Id == "LionParcel")
                {
                    return "shipping_lionparcel.png";
                }

                if (Id == "NinjaXpress")
                {
                    return "shipping_ninja.png";
                }

                if (Id == "Paxel")
                {
                    return "shipping_paxel.png";
                }

                if (Id == "RPX")
                {
                    return "shipping_rpx.png";
                }

                if (Id == "SAP")
                {
                    return "shipping_sap.png";
                }

                if (Id == "Wahana")
                {
                    return "shipping_wahana.png";
                }

                if (Id == "GrabExpress")
                {
                    return "shipping_grabexpress.png";
                }

                if (Id == "Sicepat")
                {
                    return "shipping_sicepat.png";
                }

                if (Id == "GOSEND")
                {
                    return "shipping_gosend.png";
                }

                if (Id == "IndahCargo")
                {
                    return "shipping_indah.png";
                }

                return "square_placeholder.png";
            }
        }

        /// <summary>
        /// Rank for ordering couriers: GrabExpress 1, GOSEND 2, JNE 3, J&amp;T 4, Sicepat 5,
        /// NinjaXpress 6. Every other Id, even one with its own icon such as Tiki or DHL, shares
        /// rank 7, so ties among those are not broken here.
        /// </summary>
        public int Position
        {
            get
            {
                if (Id == "GrabExpress")
                {
                    return 1;
                }

                if (Id == "GOSEND")
                {
                    return 2;
                }

                if (Id == "JNE")
                {
                    return 3;
                }

                if (Id == "J&T")
                {
                    return 4;
                }

                if (Id == "Sicepat")
                {
                    return 5;
                }

                if (Id == "NinjaXpress")
                {
                    return 6;
                }

                return 7;

            }
        }
    }
}
