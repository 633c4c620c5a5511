/*
 * Wraps an image gallery item for template instantiation. The base class hands the item's index
 * and the item itself to ItemTemplateContainerBase, and it returns the item's DataItem for data
 * binding. The thumbnail and fullscreen-viewer subclasses only forward the item.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace DevExpress.Web {
	public class ImageGalleryTemplateContainerBase : ItemTemplateContainerBase {
		ImageGalleryItem item;

		[Description("Gets an item for which the template's content is being instantiated.")]
		public ImageGalleryItem Item {
			get { return item; }
		}
		public ImageGalleryTemplateContainerBase(ImageGalleryItem item)
			: base(item.Index, item) {
			this.item = item;
		}
		protected internal override object GetDataItem() {
			return item.DataItem;
		}
	}
	public class ImageGalleryThumbnailTemplateContainer : ImageGalleryTemplateContainerBase {
		public ImageGalleryThumbnailTemplateContainer(ImageGalleryItem item)
			: base(item) {
		}
	}
	public class ImageGalleryFullscreenViewerItemTemplateContainer : ImageGalleryTemplateContainerBase {
		public ImageGalleryFullscreenViewerItemTemplateContainer(ImageGalleryItem item)
			: base(item) {
		}
		public ImageGalleryFullscreenViewerItemTemplateContainer()
			: base(new ImageGalleryItem()) {
		}
	}
}
