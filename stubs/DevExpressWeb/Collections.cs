// Stand-in for the web library's collection and item bases: an owned, enumerable collection of
// items, the grid column base the rows derive from, custom command buttons and format rules.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.Internal;

namespace DevExpress.Web {
	public abstract class Collection : IEnumerable {
		protected Collection() { }
		protected Collection(object owner) { Owner = owner; }
		public object Owner { get; protected set; }
		protected virtual void OnChanged() { }
		internal void NotifyChanged() { OnChanged(); }
		public override string ToString() { return string.Empty; }
		protected abstract IEnumerator GetEnumeratorCore();
		internal abstract int IndexOf(CollectionItem item);
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumeratorCore(); }
	}
	/// <summary>
	/// Only Add and indexed reads exist here; the library's collections can also be cleared and
	/// have items inserted or removed.
	/// </summary>
	public class Collection<T> : Collection, IEnumerable<T> where T : CollectionItem {
		readonly List<T> items = new List<T>();
		public Collection() { }
		public Collection(object owner) : base(owner) { }
		public int Count { get { return items.Count; } }
		public T this[int index] { get { return items[index]; } }
		public void Add(T item) {
			item.Collection = this;
			items.Add(item);
			OnChanged();
		}
		public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
		protected override IEnumerator GetEnumeratorCore() { return items.GetEnumerator(); }
		internal override int IndexOf(CollectionItem item) { return items.IndexOf(item as T); }
	}
	public class CollectionItem {
		public Collection Collection { get; internal set; }
		public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
		public virtual void Assign(CollectionItem source) { }
		protected internal void Changed() { if(Collection != null) Collection.NotifyChanged(); }
	}

	public abstract class WebColumnBase : CollectionItem, IPropertiesOwner {
		/// <summary>
		/// These values sit in a StateBag that is never tracked, saved or loaded, so they last only
		/// as long as the object; the library's columns keep their settings in the page's view
		/// state across postbacks.
		/// </summary>
		readonly StateBag viewState = new StateBag();
		protected WebColumnBase() { }
		public string Name { get { return GetStringProperty("Name", ""); } set { SetStringProperty("Name", "", value); } }
		public string Caption { get { return GetStringProperty("Caption", ""); } set { SetStringProperty("Caption", "", value); LayoutChanged(); } }
		public bool Visible { get { return GetBoolProperty("Visible", true); } set { SetBoolProperty("Visible", true, value); LayoutChanged(); } }
		public int VisibleIndex { get { return GetIntProperty("VisibleIndex", -1); } set { SetIntProperty("VisibleIndex", -1, value); LayoutChanged(); } }
		public virtual Unit Width { get { object value = viewState["Width"]; return value == null ? Unit.Empty : (Unit)value; } set { viewState["Width"] = value; LayoutChanged(); } }
		protected bool GetBoolProperty(string name, bool defaultValue) { return (bool)(viewState[name] ?? defaultValue); }
		protected void SetBoolProperty(string name, bool defaultValue, bool value) { viewState[name] = value; }
		protected int GetIntProperty(string name, int defaultValue) { return (int)(viewState[name] ?? defaultValue); }
		protected void SetIntProperty(string name, int defaultValue, int value) { viewState[name] = value; }
		protected string GetStringProperty(string name, string defaultValue) { return (string)(viewState[name] ?? defaultValue); }
		protected void SetStringProperty(string name, string defaultValue, string value) { viewState[name] = value; }
		protected void LayoutChanged() { Changed(); }
		protected void TemplatesChanged() { Changed(); }
		void IPropertiesOwner.Changed(PropertiesBase properties) { Changed(); }
		public override void Assign(CollectionItem source) {
			WebColumnBase column = source as WebColumnBase;
			if(column == null) return;
			Name = column.Name;
			Caption = column.Caption;
			Visible = column.Visible;
			VisibleIndex = column.VisibleIndex;
			Width = column.Width;
		}
		protected virtual IStateManager[] GetStateManagedObjects() { return new IStateManager[0]; }
		public virtual bool IsClickable() { return false; }
		protected virtual string GetDesignTimeCaption() { return Caption; }
		protected virtual int GetDesignTimeVisibleIndex() { return VisibleIndex; }
		protected virtual void SetDesignTimeVisibleIndex(int index) { VisibleIndex = index; }
		protected virtual bool GetDesignTimeVisible() { return Visible; }
		protected virtual void SetDesignTimeVisible(bool visible) { Visible = visible; }
		public override string ToString() { return !string.IsNullOrEmpty(Caption) ? Caption : Name; }
	}
	public class GridCustomCommandButton : CollectionItem {
		public GridCustomCommandButton() { }
		public string ID { get; set; }
		public string Text { get; set; }
	}

	public interface IFormatConditionOwner { }
	public abstract class GridFormatConditionBase : CollectionItem {
		public string ShowInColumn { get; set; } = "";
	}
	public abstract class GridFormatConditionStyleBase : GridFormatConditionBase {
		AppearanceStyle itemStyle, itemCellStyle;
		public bool ApplyToItem { get; set; }
		public AppearanceStyle ItemStyle { get { return itemStyle ?? (itemStyle = CreateItemStyle()); } }
		public AppearanceStyle ItemCellStyle { get { return itemCellStyle ?? (itemCellStyle = CreateItemCellStyle()); } }
		protected virtual AppearanceStyle CreateItemStyle() { return new AppearanceStyle(); }
		protected virtual AppearanceStyle CreateItemCellStyle() { return new AppearanceStyle(); }
	}
	public class GridFormatConditionHighlight : GridFormatConditionStyleBase { }
	public class GridFormatConditionTopBottom : GridFormatConditionStyleBase { }
	public class GridFormatConditionColorScale : GridFormatConditionBase { }
	public class GridFormatConditionIconSet : GridFormatConditionBase { }
	public class GridFormatConditionCollection : Collection<GridFormatConditionBase> {
		public GridFormatConditionCollection() { }
		protected GridFormatConditionCollection(IFormatConditionOwner owner) : base(owner) { }
		protected virtual Type[] GetKnownTypes() { return new Type[0]; }
		// A rule joins the collection only if its exact type is one the collection knows.
		public new void Add(GridFormatConditionBase rule) {
			if(Array.IndexOf(GetKnownTypes(), rule.GetType()) < 0)
				throw new ArgumentException("Rules of type " + rule.GetType().Name + " are not known to this collection.", "rule");
			base.Add(rule);
		}
	}
}
