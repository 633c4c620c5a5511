/*
 * Carries the ImageSliderItem an event concerns; Item is set only in the constructor.
 */
using System;

namespace DevExpress.Web {
    public class ImageSliderItemEventArgs : EventArgs {
        public ImageSliderItem Item { get; private set; }

        public ImageSliderItemEventArgs(ImageSliderItem item) {
            Item = item;
        }
    }
}
