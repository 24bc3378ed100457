/*
 * Abstract base shared by each series type here, holding its data points, annotations, palette,
 * font, title and visibility flags. Items and DataAnnotations are created lazily, so their getters
 * never return null. Only Items and DataAnnotations raise PropertyChanged; the other properties
 * are plain stores.
 */
using System.Collections.Generic;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public abstract class Series : ModelBase
    {
        private List<DataPoint> _dataPoints;
        private PaletteResources _paletteResources;
        private List<DataAnnotation> _dataAnnotations;
        private Font _font;

        public List<DataAnnotation> DataAnnotations
        {
            get
            {
                // Recreates an empty list if null was assigned, so callers can add to it without a
                // null check.
                if (_dataAnnotations == null)
                {
                    _dataAnnotations = new List<DataAnnotation>();
                }
                return _dataAnnotations;
            }
            set
            {
                // Compares references, so assigning the same list instance raises nothing.
                if (_dataAnnotations != value)
                {
                    _dataAnnotations = value;
                    OnPropertyChanged("DataAnnotations");
                }
            }
        }

        public List<DataPoint> Items
        {
            get
            {
                if (_dataPoints == null)
                {
                    _dataPoints = new List<DataPoint>();
                }
                return _dataPoints;
            }
            set
            {
                // Unlike DataAnnotations, Items notifies on every assignment, even when the same
                // list is assigned again.
                _dataPoints = value;
                OnPropertyChanged("Items");
            }
        }

        #region public bool IsDataPointVisible { get; set; }
        public bool IsDataPointVisible
        {
            get
            {
                return _isDataPointVisible;
            }
            set
            {
                _isDataPointVisible = value;
            }
        }
        private bool _isDataPointVisible;

        #endregion

        #region public bool IsDataLabelVisible { get; set; }
        public bool IsDataLabelVisible
        {
            get
            {
                return _isDataLabelVisible;
            }
            set
            {
                _isDataLabelVisible = value;
            }
        }
        private bool _isDataLabelVisible;
        #endregion

        /// <summary>
        /// Holds any IDataPointColorSelector, such as StyleSelector, and has no default value.
        /// </summary>
        public IDataPointColorSelector StyleSelector { get; set; }

        #region public string Title { get; set; }
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        private string _title;
        #endregion

        public Font Font
        {
            get
            {
                return _font;
            }

            set
            {

                _font = value;
            }
        }

        public PaletteResources PaletteResources
        {
            get { return _paletteResources; }
            set
            {
                // The inequality check only skips the store; no notification is raised either way.
                if (_paletteResources != value)
                {
                    _paletteResources = value;
                }
            }
        }

        public Series()
        {
            // Replaces any lazily created list with a new one; this raises PropertyChanged, but no
            // handler can be attached yet.
            this.DataAnnotations = new List<DataAnnotation>();
            this.Font = new Font("HelveticaNeue,Roboto");
            // IsDataLabelVisible stays false here; PieSeries turns it on.
            IsDataPointVisible = true;
        }
    }
}
