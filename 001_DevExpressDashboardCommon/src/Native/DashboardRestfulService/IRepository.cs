/*
 * Internal disposable keyed store: Get takes a key and an item factory and returns a holder, and
 * MarkAsOutdated takes a key.
 */
using System;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
	interface IRepository<TKey, TItem> : IDisposable {
		IHolder<TItem> Get(TKey key, Func<TItem> itemFactory);
		void MarkAsOutdated(TKey key);
	}
}
