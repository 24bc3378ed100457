/*
 * Dashboard banner and slider content. Each DashboardSliderItem holds parallel string arrays for
 * logo, title, subtitle and two buttons. Every Active property reads slot 0 of its array, or slot
 * 1 once IsFinished is set, so one item shows two states. The button visibility flags follow from
 * those reads, and the padding flags follow from Index.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class DashboardBannerItem
    {
        public string Title { get; set; }
        public string Url { get; set; }
        public string ImageUrl { get; set; }
    }

    public class DashboardSliderItem
    {
        /// <summary>
        /// Leaves every array null; set them before reading any Active or visibility property.
        /// </summary>
        public DashboardSliderItem()
        {

        }

        /// <summary>
        /// Stores the arrays as given, by reference; each needs slot 0, and slot 1 as well if
        /// IsFinished will be set.
        /// </summary>
        public DashboardSliderItem(int index, string[] logo, string[] title, string[] subtitle, string[] primaryButton, string[] secondaryButton)
        {
            Index = index;
            Logo = logo;
            Title = title;
            SubTitle = subtitle;
            PrimaryButton = primaryButton;
            SecondaryButton = secondaryButton;
        }

        public int Index { get; set; }

        public bool IsFinished { get; set; }
        public bool SeparatorVisible { get; set; }


        /// <summary>
        /// 0 while unfinished and 1 once IsFinished is true; for example, with Title {"A","B"},
        /// TitleActive is "A" before finishing and "B" after.
        /// </summary>
        public int ActiveIndex
        {
            get
            {
                if (IsFinished)
                {
                    return 1;
                }

                return 0;
            }
        }

        public string[] Logo { get; set; }
        public string TitleActive
        {
            get
            {
                return Title[ActiveIndex];
            }
        }
        public string[] Title { get; set; }
        public string SubtitleActive
        {
            get
            {
                return SubTitle[ActiveIndex];
            }
        }
        public string[] SubTitle { get; set; }

        public string LogoActive
        {
            get
            {
                return Logo[ActiveIndex];
            }
        }

        public string PrimaryButtonActive
        {
            get
            {
                return PrimaryButton[ActiveIndex];
            }
        }
        public string[] PrimaryButton { get; set; }

        public string SecondaryButtonActive
        {
            get
            {
                return SecondaryButton[ActiveIndex];
            }
        }
        /// <summary>
        /// True when the button text for the current state is non-empty, so a null or empty slot
        /// hides the button; for example, PrimaryButton {"Start",""} is shown before finishing and
        /// hidden after.
        /// </summary>
        public bool PrimaryButtonVisibilty
        {
            get
            {
                return !string.IsNullOrEmpty(PrimaryButtonActive);
            }
        }
        public bool SecondaryButtonVisibilty
        {
            get
            {
                return !string.IsNullOrEmpty(SecondaryButtonActive);
            }
        }
        /// <summary>
        /// Index 0 gets start padding and Index 3 gets end padding; any other Index gets neither.
        /// </summary>
        public bool PaddingStartVisibilty
        {
            get
            {
                return Index == 0;
            }
        }
        public bool PaddingEndVisibilty
        {
            get
            {
                return Index == 3;
            }
        }
        public string[] SecondaryButton { get; set; }
    }

    public class GetDashboardBannerItems
    {
        public List<DashboardBannerItem> Items { get; set; }
    }
}
