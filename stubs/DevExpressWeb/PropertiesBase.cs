// Stand-in for the web library's property-store plumbing: PropertiesBase (values kept in a StateBag,
// Changed/BeginUpdate/EndUpdate, view-state tracking of nested objects), its owner interface and
// the view-state and argument helpers the settings classes call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

namespace DevExpress.Web {
	public interface IPropertiesOwner {
		void Changed(Internal.PropertiesBase properties);
	}
}
namespace DevExpress.Web.Internal {
	public abstract class PropertiesBase : IStateManager {
		readonly StateBag viewState = new StateBag();
		int lockCount;
		bool changedWhileLocked;
		protected PropertiesBase() { }
		protected PropertiesBase(IPropertiesOwner owner) { Owner = owner; }
		protected internal IPropertiesOwner Owner { get; private set; }
		protected internal StateBag ViewState { get { return viewState; } }

		public virtual void Assign(PropertiesBase source) { }
		public void BeginUpdate() { lockCount++; }
		public void EndUpdate() {
			if(--lockCount > 0 || !changedWhileLocked) return;
			changedWhileLocked = false;
			Changed();
		}
		protected internal void Changed() {
			if(lockCount > 0) { changedWhileLocked = true; return; }
			if(Owner != null) Owner.Changed(this);
		}
		protected bool GetBoolProperty(string name, bool defaultValue) { return (bool)Get(name, defaultValue); }
		protected void SetBoolProperty(string name, bool defaultValue, bool value) { Set(name, defaultValue, value); }
		protected int GetIntProperty(string name, int defaultValue) { return (int)Get(name, defaultValue); }
		protected void SetIntProperty(string name, int defaultValue, int value) { Set(name, defaultValue, value); }
		protected string GetStringProperty(string name, string defaultValue) { return (string)Get(name, defaultValue); }
		protected void SetStringProperty(string name, string defaultValue, string value) { Set(name, defaultValue, value); }
		protected object GetEnumProperty(string name, Enum defaultValue) { return Get(name, defaultValue); }
		protected void SetEnumProperty(string name, Enum defaultValue, Enum value) { Set(name, defaultValue, value); }
		object Get(string name, object defaultValue) { return viewState[name] ?? defaultValue; }
		void Set(string name, object defaultValue, object value) {
			if(Equals(value, defaultValue)) viewState.Remove(name);
			else viewState[name] = value;
		}

		// Nested settings objects whose view state is kept with this one.
		protected virtual IStateManager[] GetStateManagedObjects() { return new IStateManager[0]; }
		bool IStateManager.IsTrackingViewState { get { return ((IStateManager)viewState).IsTrackingViewState; } }
		void IStateManager.TrackViewState() {
			((IStateManager)viewState).TrackViewState();
			foreach(IStateManager item in GetStateManagedObjects()) item.TrackViewState();
		}
		object IStateManager.SaveViewState() {
			return new object[] { ((IStateManager)viewState).SaveViewState() }.Concat(GetStateManagedObjects().Select(item => item.SaveViewState())).ToArray();
		}
		void IStateManager.LoadViewState(object state) {
			object[] states = state as object[];
			if(states == null) return;
			((IStateManager)viewState).LoadViewState(states[0]);
			IStateManager[] items = GetStateManagedObjects();
			for(int i = 0; i < items.Length && i + 1 < states.Length; i++)
				items[i].LoadViewState(states[i + 1]);
		}
	}
	public static class ViewStateUtils {
		public static int GetIntProperty(StateBag viewState, string name, int defaultValue) {
			object value = viewState[name];
			return value == null ? defaultValue : (int)value;
		}
		public static void SetIntProperty(StateBag viewState, string name, int defaultValue, int value) {
			if(value == defaultValue) viewState.Remove(name);
			else viewState[name] = value;
		}
		public static IStateManager[] GetMergedStateManagedObjects(IStateManager[] baseObjects, IStateManager[] newObjects) {
			return (baseObjects ?? new IStateManager[0]).Concat(newObjects ?? new IStateManager[0]).ToArray();
		}
		public static IStateManager[] MergedBaseAndNewStateManagedObjects(IStateManager[] baseObjects, IStateManager[] newObjects) {
			return GetMergedStateManagedObjects(baseObjects, newObjects);
		}
	}
	public static class CommonUtils {
		public static void CheckNegativeValue(int value, string name) {
			if(value < 0) throw new ArgumentOutOfRangeException(name, value, "The value cannot be negative.");
		}
		public static void CheckNegativeOrZeroValue(int value, string name) {
			if(value <= 0) throw new ArgumentOutOfRangeException(name, value, "The value must be greater than zero.");
		}
	}
	public static class DataUtils {
		public static string[] MergeStringArrays(string[] first, string[] second) {
			return (first ?? new string[0]).Concat(second ?? new string[0]).ToArray();
		}
	}
}
