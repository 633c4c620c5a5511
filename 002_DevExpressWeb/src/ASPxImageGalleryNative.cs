/*
 * Defines the client-side event settings and two server event argument types for an image gallery.
 * The events class stores two fullscreen viewer script handlers through its base class's get/set
 * helpers, keyed by the event name. It also appends those names to the list its base builds. Each
 * argument class takes its values in its constructor and exposes them through read-only or
 * privately set properties.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Web;

namespace DevExpress.Web {
    public class ImageGalleryClientSideEvents : CallbackClientSideEventsBase {
        [
        Description("Gets or sets the name of the JavaScript function or the entire code which will handle the client ASPxClientImageGallery.FullscreenViewerShowing event."),
        DefaultValue(""),
        Localizable(false), NotifyParentProperty(true),
        Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor,System.Drawing")
        ]
        public string FullscreenViewerShowing {
            // The getter and setter use the same key string, so a handler set here is read back
            // under that key; changing the string on only one side would separate them.
            get { return GetEventHandler("FullscreenViewerShowing"); }
            set { SetEventHandler("FullscreenViewerShowing", value); }
        }
        [
        Description("Gets or sets the name of the JavaScript function or the entire code which will handle the client ASPxClientImageGallery.FullscreenViewerActiveItemIndexChanged event."),
        DefaultValue(""),
        Localizable(false), NotifyParentProperty(true),
        Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor,System.Drawing")
        ]
        public string FullscreenViewerActiveItemIndexChanged {
            get { return GetEventHandler("FullscreenViewerActiveItemIndexChanged"); }
            set { SetEventHandler("FullscreenViewerActiveItemIndexChanged", value); }
        }
        public ImageGalleryClientSideEvents() { }
        /// <summary>
        /// The base list is filled first, so inherited names come before the two fullscreen viewer
        /// names; each added name matches the key used by the properties above.
        /// </summary>
        protected override void AddEventNames(List<string> names) {
            base.AddEventNames(names);
            names.Add("FullscreenViewerShowing");
            names.Add("FullscreenViewerActiveItemIndexChanged");
        }
    }
    public class ImageGalleryItemEventArgs : EventArgs {
        private ImageGalleryItem item;
        public ImageGalleryItem Item { get { return item; } }
        public ImageGalleryItemEventArgs(ImageGalleryItem item) {
            this.item = item;
        }
    }
    public class ImageGalleryCustomImageProcessingEventArgs : EventArgs {
        public Bitmap Image { get; private set; }
        public Graphics Graphics { get; private set; }
        public ImageGalleryImageLocation ImageLocation { get; private set; }
        /// <summary>
        /// The parameters are ordered graphics, image, location, unlike the property declarations,
        /// so callers must pass the Graphics first and the Bitmap second.
        /// </summary>
        public ImageGalleryCustomImageProcessingEventArgs(Graphics graphics, Bitmap image, ImageGalleryImageLocation imageLocation) {
            Graphics = graphics;
            ImageLocation = imageLocation;
            Image = image;
        }
    }
}
