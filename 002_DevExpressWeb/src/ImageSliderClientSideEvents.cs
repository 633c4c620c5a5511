/*
 * Exposes four client-side ImageSlider events as string properties that hold a JavaScript function
 * name or inline code. Each getter and setter passes its own event name as the key to the base
 * GetEventHandler and SetEventHandler, so the handler text is kept by ClientSideEvents.
 * AddEventNames appends those same four names after the names the base class supplies.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System;
namespace DevExpress.Web {
    public class ImageSliderClientSideEvents : ClientSideEvents {
        /// <summary>
        /// DefaultValue("") tells designers and serializers that an empty string is the unset
        /// state. NotifyParentProperty(true) marks a change here as a change to the owning
        /// property. Editor gives the design-time editor by assembly-qualified type name.
        /// </summary>
        [Description("Gets or sets the name of the JavaScript function or the entire code which will handle the client ASPxClientImageSlider.ActiveItemChanged event."),
        DefaultValue(""), NotifyParentProperty(true), LocalizableAttribute(false),
        Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        public string ActiveItemChanged {
            // The key "ActiveItemChanged" must match the string added in AddEventNames. The other
            // three properties follow the same pairing.
            get { return GetEventHandler("ActiveItemChanged"); }
            set { SetEventHandler("ActiveItemChanged", value); }
        }

        [Description("Gets or sets the name of the JavaScript function or the entire code which will handle an editor's client ASPxClientImageSlider.ItemClick event."),
        DefaultValue(""), NotifyParentProperty(true), LocalizableAttribute(false),
        Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        public string ItemClick {
            get { return GetEventHandler("ItemClick"); }
            set { SetEventHandler("ItemClick", value); }
        }

        [Description("Gets or sets the name of the JavaScript function or the entire code which will handle the client ASPxClientImageSlider.ThumbnailItemClick event."),
        DefaultValue(""), NotifyParentProperty(true), LocalizableAttribute(false),
        Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        public string ThumbnailItemClick {
            get { return GetEventHandler("ThumbnailItemClick"); }
            set { SetEventHandler("ThumbnailItemClick", value); }
        }

        [Description("Gets or sets a client-side handler for a client ASPxClientImageSlider.ItemLoadedOnCallback event."),
        DefaultValue(""), NotifyParentProperty(true), LocalizableAttribute(false),
        Editor("DevExpress.Web.Design.CommonDesignerEditor, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        public string ItemLoadedOnCallback {
            get { return GetEventHandler("ItemLoadedOnCallback"); }
            set { SetEventHandler("ItemLoadedOnCallback", value); }
        }

        /// <summary>
        /// Extends the inherited event-name list with this slider's four events, in the order the
        /// properties are declared.
        /// </summary>
        protected override void AddEventNames(List<string> names) {
            // Calling base first places the inherited names ahead of the slider-specific ones in
            // the list.
            base.AddEventNames(names);
            names.Add("ActiveItemChanged");
            names.Add("ItemClick");
            names.Add("ThumbnailItemClick");
            names.Add("ItemLoadedOnCallback");
        }
    }
}
