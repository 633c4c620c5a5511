/*
 * Lets callers add and remove handlers for twenty-one completion events on the
 * SoapHttpClientProtocol-derived SyncService. Each event keeps its handlers as one delegate in its
 * own field, mb through mv in declaration order. Every add and remove block runs the same
 * lock-free loop. It takes a snapshot of the field, builds a new delegate with Delegate.Combine or
 * Delegate.Remove, and publishes it with Interlocked.CompareExchange only if the field still holds
 * that snapshot; otherwise it retries. Delegates are immutable and the accessors share no state,
 * so concurrent subscriptions from several threads neither drop nor revive a handler, and the
 * calls need no particular order.
 */
namespace JalroNia.SYNCSERVICE {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SyncService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Field mb holds all subscribers as one multicast delegate. A += on this event runs the
        /// add block and a -= runs the remove block, and both replace mb wholesale instead of
        /// editing it.
        /// </summary>
        public event Insert_InvTransactionMasterEInvoiceCompletedEventHandler Insert_InvTransactionMasterEInvoiceCompleted {
            add {
                Insert_InvTransactionMasterEInvoiceCompletedEventHandler Insert_InvTransactionMasterEInvoiceCompletedEvent;
                Insert_InvTransactionMasterEInvoiceCompletedEventHandler Insert_InvTransactionMasterEInvoiceCompletedEvent2;
                // Retry loop: take a snapshot of mb, build the combined delegate from it, then try
                // to publish it. CompareExchange writes the candidate only if mb still equals the
                // snapshot, and it returns what mb held either way. If that return value differs
                // from the snapshot, another thread changed mb in between, and the loop starts
                // over with a fresh read.
                do {
                    Insert_InvTransactionMasterEInvoiceCompletedEvent = this.mb;
                    // When mb is null because nobody has subscribed yet, Combine returns value
                    // itself, so the first subscriber's delegate is stored directly. Combine
                    // appends, so the entries stay in the order they were added.
                    Insert_InvTransactionMasterEInvoiceCompletedEvent2 = (Insert_InvTransactionMasterEInvoiceCompletedEventHandler)(System.Delegate.Combine(Insert_InvTransactionMasterEInvoiceCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransactionMasterEInvoiceCompletedEventHandler>(ref this.mb, Insert_InvTransactionMasterEInvoiceCompletedEvent2, Insert_InvTransactionMasterEInvoiceCompletedEvent) != (object)Insert_InvTransactionMasterEInvoiceCompletedEvent);
            }
            remove {
                Insert_InvTransactionMasterEInvoiceCompletedEventHandler Insert_InvTransactionMasterEInvoiceCompletedEvent;
                Insert_InvTransactionMasterEInvoiceCompletedEventHandler Insert_InvTransactionMasterEInvoiceCompletedEvent2;
                // This is the same loop as in add, with Delegate.Remove building the candidate. An
                // unsubscribe that races with a subscribe is therefore retried instead of
                // overwriting it.
                do {
                    Insert_InvTransactionMasterEInvoiceCompletedEvent = this.mb;
                    // Remove never edits the snapshot; it returns a new delegate without value.
                    // The cast restores the handler type before the CompareExchange check decides
                    // whether the result replaces mb.
                    Insert_InvTransactionMasterEInvoiceCompletedEvent2 = (Insert_InvTransactionMasterEInvoiceCompletedEventHandler)(System.Delegate.Remove(Insert_InvTransactionMasterEInvoiceCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransactionMasterEInvoiceCompletedEventHandler>(ref this.mb, Insert_InvTransactionMasterEInvoiceCompletedEvent2, Insert_InvTransactionMasterEInvoiceCompletedEvent) != (object)Insert_InvTransactionMasterEInvoiceCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mc backs this event, using the same lock-free add and remove pattern as every
        /// other event here.
        /// </summary>
        public event Insert_InvTransactionTaxableDetailsCompletedEventHandler Insert_InvTransactionTaxableDetailsCompleted {
            add {
                Insert_InvTransactionTaxableDetailsCompletedEventHandler Insert_InvTransactionTaxableDetailsCompletedEvent;
                Insert_InvTransactionTaxableDetailsCompletedEventHandler Insert_InvTransactionTaxableDetailsCompletedEvent2;
                // The while condition casts both sides to object so that it makes a plain
                // reference check. Delegate == would compare methods and targets instead, which is
                // not what CompareExchange tested when it decided whether to swap.
                do {
                    Insert_InvTransactionTaxableDetailsCompletedEvent = this.mc;
                    // The cast back from Delegate is needed because Combine is declared on the
                    // base class. It cannot fail here, because both operands are
                    // Insert_InvTransactionTaxableDetailsCompletedEventHandler or null.
                    Insert_InvTransactionTaxableDetailsCompletedEvent2 = (Insert_InvTransactionTaxableDetailsCompletedEventHandler)(System.Delegate.Combine(Insert_InvTransactionTaxableDetailsCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransactionTaxableDetailsCompletedEventHandler>(ref this.mc, Insert_InvTransactionTaxableDetailsCompletedEvent2, Insert_InvTransactionTaxableDetailsCompletedEvent) != (object)Insert_InvTransactionTaxableDetailsCompletedEvent);
            }
            remove {
                Insert_InvTransactionTaxableDetailsCompletedEventHandler Insert_InvTransactionTaxableDetailsCompletedEvent;
                Insert_InvTransactionTaxableDetailsCompletedEventHandler Insert_InvTransactionTaxableDetailsCompletedEvent2;
                do {
                    Insert_InvTransactionTaxableDetailsCompletedEvent = this.mc;
                    // If mc held exactly one handler and value matches it, Remove returns null.
                    // That puts mc back in its empty state, and a later add starts again from the
                    // null case.
                    Insert_InvTransactionTaxableDetailsCompletedEvent2 = (Insert_InvTransactionTaxableDetailsCompletedEventHandler)(System.Delegate.Remove(Insert_InvTransactionTaxableDetailsCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransactionTaxableDetailsCompletedEventHandler>(ref this.mc, Insert_InvTransactionTaxableDetailsCompletedEvent2, Insert_InvTransactionTaxableDetailsCompletedEvent) != (object)Insert_InvTransactionTaxableDetailsCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field md backs this event. Subscribing the same handler twice stores it twice, and each
        /// -= removes only one copy.
        /// </summary>
        public event Insert_InvTransactionCouponDetailsCompletedEventHandler Insert_InvTransactionCouponDetailsCompleted {
            add {
                Insert_InvTransactionCouponDetailsCompletedEventHandler Insert_InvTransactionCouponDetailsCompletedEvent;
                Insert_InvTransactionCouponDetailsCompletedEventHandler Insert_InvTransactionCouponDetailsCompletedEvent2;
                // Worked race: threads X and Y add A and B while md is null, and both take null as
                // their snapshot. X's CompareExchange swaps null for A and returns null, so X
                // exits. Y's call returns A, which is not its null snapshot, so Y loops, reads A,
                // builds A, B and then succeeds.
                do {
                    Insert_InvTransactionCouponDetailsCompletedEvent = this.md;
                    // A null value leaves the snapshot unchanged, since Combine(d, null) returns
                    // d. The swap then rewrites the same reference and the loop exits.
                    Insert_InvTransactionCouponDetailsCompletedEvent2 = (Insert_InvTransactionCouponDetailsCompletedEventHandler)(System.Delegate.Combine(Insert_InvTransactionCouponDetailsCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransactionCouponDetailsCompletedEventHandler>(ref this.md, Insert_InvTransactionCouponDetailsCompletedEvent2, Insert_InvTransactionCouponDetailsCompletedEvent) != (object)Insert_InvTransactionCouponDetailsCompletedEvent);
            }
            remove {
                Insert_InvTransactionCouponDetailsCompletedEventHandler Insert_InvTransactionCouponDetailsCompletedEvent;
                Insert_InvTransactionCouponDetailsCompletedEventHandler Insert_InvTransactionCouponDetailsCompletedEvent2;
                do {
                    Insert_InvTransactionCouponDetailsCompletedEvent = this.md;
                    // Example: md holds A, B, A in that order. Removing A yields A, B, because the
                    // search runs from the end of the invocation list.
                    Insert_InvTransactionCouponDetailsCompletedEvent2 = (Insert_InvTransactionCouponDetailsCompletedEventHandler)(System.Delegate.Remove(Insert_InvTransactionCouponDetailsCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransactionCouponDetailsCompletedEventHandler>(ref this.md, Insert_InvTransactionCouponDetailsCompletedEvent2, Insert_InvTransactionCouponDetailsCompletedEvent) != (object)Insert_InvTransactionCouponDetailsCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field me backs this event. These accessor bodies touch no other field, so subscribing
        /// here has no effect on any other completion event.
        /// </summary>
        public event Insert_InvTransAccountsCompletedEventHandler Insert_InvTransAccountsCompleted {
            add {
                Insert_InvTransAccountsCompletedEventHandler Insert_InvTransAccountsCompletedEvent;
                Insert_InvTransAccountsCompletedEventHandler Insert_InvTransAccountsCompletedEvent2;
                // No lock is taken. A failed CompareExchange means some other thread did publish a
                // change to me, so contention costs retries but never blocks progress.
                do {
                    Insert_InvTransAccountsCompletedEvent = this.me;
                    // Combine allocates a new delegate whose invocation list copies the snapshot's
                    // entries plus value's. Each add therefore costs time in proportion to the
                    // current number of subscribers.
                    Insert_InvTransAccountsCompletedEvent2 = (Insert_InvTransAccountsCompletedEventHandler)(System.Delegate.Combine(Insert_InvTransAccountsCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransAccountsCompletedEventHandler>(ref this.me, Insert_InvTransAccountsCompletedEvent2, Insert_InvTransAccountsCompletedEvent) != (object)Insert_InvTransAccountsCompletedEvent);
            }
            remove {
                Insert_InvTransAccountsCompletedEventHandler Insert_InvTransAccountsCompletedEvent;
                Insert_InvTransAccountsCompletedEventHandler Insert_InvTransAccountsCompletedEvent2;
                // Each pass starts with an ordinary read of me. If that read is out of date,
                // CompareExchange sees the mismatch and the pass is repeated.
                do {
                    Insert_InvTransAccountsCompletedEvent = this.me;
                    // Removing from an empty me is harmless: Remove(null, value) returns null, so
                    // null is written back over null.
                    Insert_InvTransAccountsCompletedEvent2 = (Insert_InvTransAccountsCompletedEventHandler)(System.Delegate.Remove(Insert_InvTransAccountsCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransAccountsCompletedEventHandler>(ref this.me, Insert_InvTransAccountsCompletedEvent2, Insert_InvTransAccountsCompletedEvent) != (object)Insert_InvTransAccountsCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mf backs this event, with the same retry-on-conflict accessors.
        /// </summary>
        public event Insert_InvServiceTransactionMasterCompletedEventHandler Insert_InvServiceTransactionMasterCompleted {
            add {
                Insert_InvServiceTransactionMasterCompletedEventHandler Insert_InvServiceTransactionMasterCompletedEvent;
                Insert_InvServiceTransactionMasterCompletedEventHandler Insert_InvServiceTransactionMasterCompletedEvent2;
                // The snapshot local must not be read again between building the candidate and
                // calling CompareExchange. The whole check depends on comparing against the exact
                // instance the candidate was built from.
                do {
                    Insert_InvServiceTransactionMasterCompletedEvent = this.mf;
                    // Delegates are immutable, so the snapshot keeps its contents even if other
                    // threads replace mf meanwhile. Only the reference in mf is ever swapped.
                    Insert_InvServiceTransactionMasterCompletedEvent2 = (Insert_InvServiceTransactionMasterCompletedEventHandler)(System.Delegate.Combine(Insert_InvServiceTransactionMasterCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvServiceTransactionMasterCompletedEventHandler>(ref this.mf, Insert_InvServiceTransactionMasterCompletedEvent2, Insert_InvServiceTransactionMasterCompletedEvent) != (object)Insert_InvServiceTransactionMasterCompletedEvent);
            }
            remove {
                Insert_InvServiceTransactionMasterCompletedEventHandler Insert_InvServiceTransactionMasterCompletedEvent;
                Insert_InvServiceTransactionMasterCompletedEventHandler Insert_InvServiceTransactionMasterCompletedEvent2;
                // Suppose mf changes and then changes back to the same instance before the swap.
                // CompareExchange still succeeds, and the result is still right, because the
                // candidate was built from that same unchanged object.
                do {
                    Insert_InvServiceTransactionMasterCompletedEvent = this.mf;
                    // Matching uses delegate equality, not identity. A newly created delegate for
                    // the same method and target as a stored one will find and remove it.
                    Insert_InvServiceTransactionMasterCompletedEvent2 = (Insert_InvServiceTransactionMasterCompletedEventHandler)(System.Delegate.Remove(Insert_InvServiceTransactionMasterCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvServiceTransactionMasterCompletedEventHandler>(ref this.mf, Insert_InvServiceTransactionMasterCompletedEvent2, Insert_InvServiceTransactionMasterCompletedEvent) != (object)Insert_InvServiceTransactionMasterCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mg backs this event. These accessors only add and remove entries; they never
        /// invoke the handlers.
        /// </summary>
        public event Get_InvTransactionMasterCompletedEventHandler Get_InvTransactionMasterCompleted {
            add {
                Get_InvTransactionMasterCompletedEventHandler Get_InvTransactionMasterCompletedEvent;
                Get_InvTransactionMasterCompletedEventHandler Get_InvTransactionMasterCompletedEvent2;
                // Without this loop, two concurrent += calls could both read the same old mg and
                // each write back its own combination, dropping one subscriber.
                do {
                    Get_InvTransactionMasterCompletedEvent = this.mg;
                    // A multicast value is appended as a whole and flattened: adding C, D to A
                    // gives A, C, D.
                    Get_InvTransactionMasterCompletedEvent2 = (Get_InvTransactionMasterCompletedEventHandler)(System.Delegate.Combine(Get_InvTransactionMasterCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionMasterCompletedEventHandler>(ref this.mg, Get_InvTransactionMasterCompletedEvent2, Get_InvTransactionMasterCompletedEvent) != (object)Get_InvTransactionMasterCompletedEvent);
            }
            remove {
                Get_InvTransactionMasterCompletedEventHandler Get_InvTransactionMasterCompletedEvent;
                Get_InvTransactionMasterCompletedEventHandler Get_InvTransactionMasterCompletedEvent2;
                // A remove that loses the race recomputes from the new mg, so a handler added
                // meanwhile by another thread is kept.
                do {
                    Get_InvTransactionMasterCompletedEvent = this.mg;
                    // A multicast value is removed only where its whole invocation list appears as
                    // a contiguous run. Taking C, D out of A, C, D gives A, but taking it out of
                    // C, A, D removes nothing.
                    Get_InvTransactionMasterCompletedEvent2 = (Get_InvTransactionMasterCompletedEventHandler)(System.Delegate.Remove(Get_InvTransactionMasterCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionMasterCompletedEventHandler>(ref this.mg, Get_InvTransactionMasterCompletedEvent2, Get_InvTransactionMasterCompletedEvent) != (object)Get_InvTransactionMasterCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mh backs this event, with add and remove following the same compare-and-swap
        /// pattern.
        /// </summary>
        public event Get_InvTransactionMasterForDownloadCompletedEventHandler Get_InvTransactionMasterForDownloadCompleted {
            add {
                Get_InvTransactionMasterForDownloadCompletedEventHandler Get_InvTransactionMasterForDownloadCompletedEvent;
                Get_InvTransactionMasterForDownloadCompletedEventHandler Get_InvTransactionMasterForDownloadCompletedEvent2;
                do {
                    Get_InvTransactionMasterForDownloadCompletedEvent = this.mh;
                    // Single-threaded trace: mh is A and value is B. The snapshot is A and the
                    // candidate is A, B. CompareExchange returns A, which equals the snapshot, so
                    // the loop ends after one pass.
                    Get_InvTransactionMasterForDownloadCompletedEvent2 = (Get_InvTransactionMasterForDownloadCompletedEventHandler)(System.Delegate.Combine(Get_InvTransactionMasterForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionMasterForDownloadCompletedEventHandler>(ref this.mh, Get_InvTransactionMasterForDownloadCompletedEvent2, Get_InvTransactionMasterForDownloadCompletedEvent) != (object)Get_InvTransactionMasterForDownloadCompletedEvent);
            }
            remove {
                Get_InvTransactionMasterForDownloadCompletedEventHandler Get_InvTransactionMasterForDownloadCompletedEvent;
                Get_InvTransactionMasterForDownloadCompletedEventHandler Get_InvTransactionMasterForDownloadCompletedEvent2;
                do {
                    Get_InvTransactionMasterForDownloadCompletedEvent = this.mh;
                    // Unsubscribing a handler that was never added returns the snapshot unchanged,
                    // so a -= of an unknown handler is a silent no-op.
                    Get_InvTransactionMasterForDownloadCompletedEvent2 = (Get_InvTransactionMasterForDownloadCompletedEventHandler)(System.Delegate.Remove(Get_InvTransactionMasterForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionMasterForDownloadCompletedEventHandler>(ref this.mh, Get_InvTransactionMasterForDownloadCompletedEvent2, Get_InvTransactionMasterForDownloadCompletedEvent) != (object)Get_InvTransactionMasterForDownloadCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mi backs this event. It is a different field from the one behind
        /// Get_InvTransactionMasterForDownloadCompleted, despite the similar name.
        /// </summary>
        public event Get_InvTransactionMaster2ForDownloadCompletedEventHandler Get_InvTransactionMaster2ForDownloadCompleted {
            add {
                Get_InvTransactionMaster2ForDownloadCompletedEventHandler Get_InvTransactionMaster2ForDownloadCompletedEvent;
                Get_InvTransactionMaster2ForDownloadCompletedEventHandler Get_InvTransactionMaster2ForDownloadCompletedEvent2;
                // Each pass uses two locals: the snapshot of mi and the candidate built from it.
                // Both are new for every call, so concurrent callers share nothing but mi itself.
                do {
                    Get_InvTransactionMaster2ForDownloadCompletedEvent = this.mi;
                    // Combine rejects two non-null operands of different delegate types. That
                    // cannot happen here, because value is typed as the same handler type that mi
                    // holds.
                    Get_InvTransactionMaster2ForDownloadCompletedEvent2 = (Get_InvTransactionMaster2ForDownloadCompletedEventHandler)(System.Delegate.Combine(Get_InvTransactionMaster2ForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionMaster2ForDownloadCompletedEventHandler>(ref this.mi, Get_InvTransactionMaster2ForDownloadCompletedEvent2, Get_InvTransactionMaster2ForDownloadCompletedEvent) != (object)Get_InvTransactionMaster2ForDownloadCompletedEvent);
            }
            remove {
                Get_InvTransactionMaster2ForDownloadCompletedEventHandler Get_InvTransactionMaster2ForDownloadCompletedEvent;
                Get_InvTransactionMaster2ForDownloadCompletedEventHandler Get_InvTransactionMaster2ForDownloadCompletedEvent2;
                do {
                    Get_InvTransactionMaster2ForDownloadCompletedEvent = this.mi;
                    // Removing B from a two-entry mi holding A then B leaves a delegate whose only
                    // entry is A.
                    Get_InvTransactionMaster2ForDownloadCompletedEvent2 = (Get_InvTransactionMaster2ForDownloadCompletedEventHandler)(System.Delegate.Remove(Get_InvTransactionMaster2ForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionMaster2ForDownloadCompletedEventHandler>(ref this.mi, Get_InvTransactionMaster2ForDownloadCompletedEvent2, Get_InvTransactionMaster2ForDownloadCompletedEvent) != (object)Get_InvTransactionMaster2ForDownloadCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mj backs this event. Its add and remove blocks differ only in calling
        /// Delegate.Combine or Delegate.Remove.
        /// </summary>
        public event Get_InvTransactionMaster3ForDownloadCompletedEventHandler Get_InvTransactionMaster3ForDownloadCompleted {
            add {
                Get_InvTransactionMaster3ForDownloadCompletedEventHandler Get_InvTransactionMaster3ForDownloadCompletedEvent;
                Get_InvTransactionMaster3ForDownloadCompletedEventHandler Get_InvTransactionMaster3ForDownloadCompletedEvent2;
                // Worked race between add and remove: mj holds A, one thread adds B, and another
                // removes A. If the add swaps first, mj becomes A, B, the remove's swap fails, and
                // it rereads A, B and publishes B. If the remove swaps first, mj becomes null, and
                // the add retries from null to give B. Either order ends with just B.
                do {
                    Get_InvTransactionMaster3ForDownloadCompletedEvent = this.mj;
                    Get_InvTransactionMaster3ForDownloadCompletedEvent2 = (Get_InvTransactionMaster3ForDownloadCompletedEventHandler)(System.Delegate.Combine(Get_InvTransactionMaster3ForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionMaster3ForDownloadCompletedEventHandler>(ref this.mj, Get_InvTransactionMaster3ForDownloadCompletedEvent2, Get_InvTransactionMaster3ForDownloadCompletedEvent) != (object)Get_InvTransactionMaster3ForDownloadCompletedEvent);
            }
            remove {
                Get_InvTransactionMaster3ForDownloadCompletedEventHandler Get_InvTransactionMaster3ForDownloadCompletedEvent;
                Get_InvTransactionMaster3ForDownloadCompletedEventHandler Get_InvTransactionMaster3ForDownloadCompletedEvent2;
                do {
                    Get_InvTransactionMaster3ForDownloadCompletedEvent = this.mj;
                    // A multicast value that matches only in part removes nothing. For example, A,
                    // B against mj holding A alone leaves mj as A.
                    Get_InvTransactionMaster3ForDownloadCompletedEvent2 = (Get_InvTransactionMaster3ForDownloadCompletedEventHandler)(System.Delegate.Remove(Get_InvTransactionMaster3ForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionMaster3ForDownloadCompletedEventHandler>(ref this.mj, Get_InvTransactionMaster3ForDownloadCompletedEvent2, Get_InvTransactionMaster3ForDownloadCompletedEvent) != (object)Get_InvTransactionMaster3ForDownloadCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mk backs this event, handled by the same lock-free accessors.
        /// </summary>
        public event Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler Get_InvTransactionMasterEInvoiceForDownloadCompleted {
            add {
                Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent;
                Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent2;
                // The loop has no retry limit. It ends once a CompareExchange finds mk unchanged
                // since the read, and every pass gives that a new chance to happen.
                do {
                    Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent = this.mk;
                    // Adding the very same delegate instance that mk already holds is not
                    // deduplicated. Combine plays no part in equality checks; it simply
                    // concatenates the lists.
                    Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent2 = (Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler)(System.Delegate.Combine(Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler>(ref this.mk, Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent2, Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent) != (object)Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent);
            }
            remove {
                Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent;
                Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent2;
                do {
                    Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent = this.mk;
                    // Order matters when value is multicast. With mk at A, B and value B, A,
                    // nothing is removed.
                    Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent2 = (Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler)(System.Delegate.Remove(Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionMasterEInvoiceForDownloadCompletedEventHandler>(ref this.mk, Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent2, Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent) != (object)Get_InvTransactionMasterEInvoiceForDownloadCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field ml backs this event. Outside the class, an event allows only += and -=, so callers
        /// can change ml only through these two blocks.
        /// </summary>
        public event Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler Get_InvTransactionTaxableDetailsForDownloadCompleted {
            add {
                Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler Get_InvTransactionTaxableDetailsForDownloadCompletedEvent;
                Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler Get_InvTransactionTaxableDetailsForDownloadCompletedEvent2;
                // There is no empty-list object. No subscribers is represented by ml being null,
                // and Combine and Remove treat a null operand as an empty list.
                do {
                    Get_InvTransactionTaxableDetailsForDownloadCompletedEvent = this.ml;
                    Get_InvTransactionTaxableDetailsForDownloadCompletedEvent2 = (Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler)(System.Delegate.Combine(Get_InvTransactionTaxableDetailsForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler>(ref this.ml, Get_InvTransactionTaxableDetailsForDownloadCompletedEvent2, Get_InvTransactionTaxableDetailsForDownloadCompletedEvent) != (object)Get_InvTransactionTaxableDetailsForDownloadCompletedEvent);
            }
            remove {
                Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler Get_InvTransactionTaxableDetailsForDownloadCompletedEvent;
                Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler Get_InvTransactionTaxableDetailsForDownloadCompletedEvent2;
                do {
                    Get_InvTransactionTaxableDetailsForDownloadCompletedEvent = this.ml;
                    // Remove(null, null) and Remove(d, null) return their first argument, so
                    // unsubscribing null never changes ml.
                    Get_InvTransactionTaxableDetailsForDownloadCompletedEvent2 = (Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler)(System.Delegate.Remove(Get_InvTransactionTaxableDetailsForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionTaxableDetailsForDownloadCompletedEventHandler>(ref this.ml, Get_InvTransactionTaxableDetailsForDownloadCompletedEvent2, Get_InvTransactionTaxableDetailsForDownloadCompletedEvent) != (object)Get_InvTransactionTaxableDetailsForDownloadCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mm backs this event. Each change replaces the whole reference instead of changing
        /// a list in place.
        /// </summary>
        public event Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler Get_InvTransactionCouponDetailsForDownloadCompleted {
            add {
                Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler Get_InvTransactionCouponDetailsForDownloadCompletedEvent;
                Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler Get_InvTransactionCouponDetailsForDownloadCompletedEvent2;
                // The exit test uses the value CompareExchange returned, not a second read of mm.
                // Another thread may change mm again right after a successful swap.
                do {
                    Get_InvTransactionCouponDetailsForDownloadCompletedEvent = this.mm;
                    // Combine(null, null) returns null, so adding null to an empty mm keeps it
                    // null.
                    Get_InvTransactionCouponDetailsForDownloadCompletedEvent2 = (Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler)(System.Delegate.Combine(Get_InvTransactionCouponDetailsForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler>(ref this.mm, Get_InvTransactionCouponDetailsForDownloadCompletedEvent2, Get_InvTransactionCouponDetailsForDownloadCompletedEvent) != (object)Get_InvTransactionCouponDetailsForDownloadCompletedEvent);
            }
            remove {
                Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler Get_InvTransactionCouponDetailsForDownloadCompletedEvent;
                Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler Get_InvTransactionCouponDetailsForDownloadCompletedEvent2;
                do {
                    Get_InvTransactionCouponDetailsForDownloadCompletedEvent = this.mm;
                    // Once a handler is removed, mm no longer refers to it, so its target object
                    // can be garbage collected if nothing else holds it. While it is subscribed,
                    // mm keeps that target reachable.
                    Get_InvTransactionCouponDetailsForDownloadCompletedEvent2 = (Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler)(System.Delegate.Remove(Get_InvTransactionCouponDetailsForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionCouponDetailsForDownloadCompletedEventHandler>(ref this.mm, Get_InvTransactionCouponDetailsForDownloadCompletedEvent2, Get_InvTransactionCouponDetailsForDownloadCompletedEvent) != (object)Get_InvTransactionCouponDetailsForDownloadCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mn backs this event, using the same compare-and-swap accessors.
        /// </summary>
        public event Get_InvTransAccountsForDownloadCompletedEventHandler Get_InvTransAccountsForDownloadCompleted {
            add {
                Get_InvTransAccountsForDownloadCompletedEventHandler Get_InvTransAccountsForDownloadCompletedEvent;
                Get_InvTransAccountsForDownloadCompletedEventHandler Get_InvTransAccountsForDownloadCompletedEvent2;
                // CompareExchange acts as a full memory fence. A thread that later reads the new
                // reference from mn therefore also sees the fully built invocation list behind it.
                do {
                    Get_InvTransAccountsForDownloadCompletedEvent = this.mn;
                    // Readers of mn see either the whole old list or the whole new one, never a
                    // half-added entry. The swap exchanges a single reference to an immutable
                    // delegate.
                    Get_InvTransAccountsForDownloadCompletedEvent2 = (Get_InvTransAccountsForDownloadCompletedEventHandler)(System.Delegate.Combine(Get_InvTransAccountsForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransAccountsForDownloadCompletedEventHandler>(ref this.mn, Get_InvTransAccountsForDownloadCompletedEvent2, Get_InvTransAccountsForDownloadCompletedEvent) != (object)Get_InvTransAccountsForDownloadCompletedEvent);
            }
            remove {
                Get_InvTransAccountsForDownloadCompletedEventHandler Get_InvTransAccountsForDownloadCompletedEvent;
                Get_InvTransAccountsForDownloadCompletedEventHandler Get_InvTransAccountsForDownloadCompletedEvent2;
                do {
                    Get_InvTransAccountsForDownloadCompletedEvent = this.mn;
                    // Several threads may each remove a different handler from mn at once. Each
                    // one retries until its own removal is applied to the latest list, so all of
                    // them take effect.
                    Get_InvTransAccountsForDownloadCompletedEvent2 = (Get_InvTransAccountsForDownloadCompletedEventHandler)(System.Delegate.Remove(Get_InvTransAccountsForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransAccountsForDownloadCompletedEventHandler>(ref this.mn, Get_InvTransAccountsForDownloadCompletedEvent2, Get_InvTransAccountsForDownloadCompletedEvent) != (object)Get_InvTransAccountsForDownloadCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mo backs this event.
        /// </summary>
        public event Get_ServiceTransactionMasterForDownloadCompletedEventHandler Get_ServiceTransactionMasterForDownloadCompleted {
            add {
                Get_ServiceTransactionMasterForDownloadCompletedEventHandler Get_ServiceTransactionMasterForDownloadCompletedEvent;
                Get_ServiceTransactionMasterForDownloadCompletedEventHandler Get_ServiceTransactionMasterForDownloadCompletedEvent2;
                // The generic CompareExchange<T> is used with the handler type, which is a
                // reference type as that overload requires. No cast is needed on the ref argument
                // itself.
                do {
                    Get_ServiceTransactionMasterForDownloadCompletedEvent = this.mo;
                    // The candidate is built before the swap attempt and thrown away if that
                    // attempt fails. Nothing was written, so a failed pass leaves no trace in mo.
                    Get_ServiceTransactionMasterForDownloadCompletedEvent2 = (Get_ServiceTransactionMasterForDownloadCompletedEventHandler)(System.Delegate.Combine(Get_ServiceTransactionMasterForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_ServiceTransactionMasterForDownloadCompletedEventHandler>(ref this.mo, Get_ServiceTransactionMasterForDownloadCompletedEvent2, Get_ServiceTransactionMasterForDownloadCompletedEvent) != (object)Get_ServiceTransactionMasterForDownloadCompletedEvent);
            }
            remove {
                Get_ServiceTransactionMasterForDownloadCompletedEventHandler Get_ServiceTransactionMasterForDownloadCompletedEvent;
                Get_ServiceTransactionMasterForDownloadCompletedEventHandler Get_ServiceTransactionMasterForDownloadCompletedEvent2;
                do {
                    Get_ServiceTransactionMasterForDownloadCompletedEvent = this.mo;
                    // For a single -= under contention, Remove may run several times. Each run
                    // only allocates a new candidate from the current snapshot, so repeating it
                    // does no harm.
                    Get_ServiceTransactionMasterForDownloadCompletedEvent2 = (Get_ServiceTransactionMasterForDownloadCompletedEventHandler)(System.Delegate.Remove(Get_ServiceTransactionMasterForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_ServiceTransactionMasterForDownloadCompletedEventHandler>(ref this.mo, Get_ServiceTransactionMasterForDownloadCompletedEvent2, Get_ServiceTransactionMasterForDownloadCompletedEvent) != (object)Get_ServiceTransactionMasterForDownloadCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mp backs this event. Each of the detail-download events here has a separate field.
        /// </summary>
        public event Get_InvTransactionDetailsForDownloadCompletedEventHandler Get_InvTransactionDetailsForDownloadCompleted {
            add {
                Get_InvTransactionDetailsForDownloadCompletedEventHandler Get_InvTransactionDetailsForDownloadCompletedEvent;
                Get_InvTransactionDetailsForDownloadCompletedEventHandler Get_InvTransactionDetailsForDownloadCompletedEvent2;
                // With no contention the loop makes one pass. Each extra pass matches a successful
                // change to mp by another thread between this thread's read and its
                // CompareExchange.
                do {
                    Get_InvTransactionDetailsForDownloadCompletedEvent = this.mp;
                    // The newest subscriber is placed last in mp. After concurrent adds, the
                    // entries follow the order in which their swaps succeeded.
                    Get_InvTransactionDetailsForDownloadCompletedEvent2 = (Get_InvTransactionDetailsForDownloadCompletedEventHandler)(System.Delegate.Combine(Get_InvTransactionDetailsForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionDetailsForDownloadCompletedEventHandler>(ref this.mp, Get_InvTransactionDetailsForDownloadCompletedEvent2, Get_InvTransactionDetailsForDownloadCompletedEvent) != (object)Get_InvTransactionDetailsForDownloadCompletedEvent);
            }
            remove {
                Get_InvTransactionDetailsForDownloadCompletedEventHandler Get_InvTransactionDetailsForDownloadCompletedEvent;
                Get_InvTransactionDetailsForDownloadCompletedEventHandler Get_InvTransactionDetailsForDownloadCompletedEvent2;
                do {
                    Get_InvTransactionDetailsForDownloadCompletedEvent = this.mp;
                    Get_InvTransactionDetailsForDownloadCompletedEvent2 = (Get_InvTransactionDetailsForDownloadCompletedEventHandler)(System.Delegate.Remove(Get_InvTransactionDetailsForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionDetailsForDownloadCompletedEventHandler>(ref this.mp, Get_InvTransactionDetailsForDownloadCompletedEvent2, Get_InvTransactionDetailsForDownloadCompletedEvent) != (object)Get_InvTransactionDetailsForDownloadCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mq backs this event.
        /// </summary>
        public event Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler Get_InvTransactionMoreDetailsForDownloadCompleted {
            add {
                Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler Get_InvTransactionMoreDetailsForDownloadCompletedEvent;
                Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler Get_InvTransactionMoreDetailsForDownloadCompletedEvent2;
                // Example of a stale read: this thread reads mq as A, then another thread
                // publishes A, B. This thread's CompareExchange returns A, B, which is not A, so
                // it retries and builds A, B, C instead of writing A, C.
                do {
                    Get_InvTransactionMoreDetailsForDownloadCompletedEvent = this.mq;
                    Get_InvTransactionMoreDetailsForDownloadCompletedEvent2 = (Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler)(System.Delegate.Combine(Get_InvTransactionMoreDetailsForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler>(ref this.mq, Get_InvTransactionMoreDetailsForDownloadCompletedEvent2, Get_InvTransactionMoreDetailsForDownloadCompletedEvent) != (object)Get_InvTransactionMoreDetailsForDownloadCompletedEvent);
            }
            remove {
                Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler Get_InvTransactionMoreDetailsForDownloadCompletedEvent;
                Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler Get_InvTransactionMoreDetailsForDownloadCompletedEvent2;
                do {
                    Get_InvTransactionMoreDetailsForDownloadCompletedEvent = this.mq;
                    // With mq at A, B, C and value B, the result is A, C, and the remaining
                    // entries keep their order.
                    Get_InvTransactionMoreDetailsForDownloadCompletedEvent2 = (Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler)(System.Delegate.Remove(Get_InvTransactionMoreDetailsForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionMoreDetailsForDownloadCompletedEventHandler>(ref this.mq, Get_InvTransactionMoreDetailsForDownloadCompletedEvent2, Get_InvTransactionMoreDetailsForDownloadCompletedEvent) != (object)Get_InvTransactionMoreDetailsForDownloadCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mr backs this event. It is a different field from mp, which backs
        /// Get_InvTransactionDetailsForDownloadCompleted.
        /// </summary>
        public event Get_InvTransactionDetails2ForDownloadCompletedEventHandler Get_InvTransactionDetails2ForDownloadCompleted {
            add {
                Get_InvTransactionDetails2ForDownloadCompletedEventHandler Get_InvTransactionDetails2ForDownloadCompletedEvent;
                Get_InvTransactionDetails2ForDownloadCompletedEventHandler Get_InvTransactionDetails2ForDownloadCompletedEvent2;
                do {
                    Get_InvTransactionDetails2ForDownloadCompletedEvent = this.mr;
                    // Each successful add grows mr's invocation list by the length of value's
                    // list. That length is zero for null and one for an ordinary single handler.
                    Get_InvTransactionDetails2ForDownloadCompletedEvent2 = (Get_InvTransactionDetails2ForDownloadCompletedEventHandler)(System.Delegate.Combine(Get_InvTransactionDetails2ForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionDetails2ForDownloadCompletedEventHandler>(ref this.mr, Get_InvTransactionDetails2ForDownloadCompletedEvent2, Get_InvTransactionDetails2ForDownloadCompletedEvent) != (object)Get_InvTransactionDetails2ForDownloadCompletedEvent);
            }
            remove {
                Get_InvTransactionDetails2ForDownloadCompletedEventHandler Get_InvTransactionDetails2ForDownloadCompletedEvent;
                Get_InvTransactionDetails2ForDownloadCompletedEventHandler Get_InvTransactionDetails2ForDownloadCompletedEvent2;
                do {
                    Get_InvTransactionDetails2ForDownloadCompletedEvent = this.mr;
                    // Each successful remove shrinks mr by the length of value's list when a match
                    // is found, and by nothing otherwise.
                    Get_InvTransactionDetails2ForDownloadCompletedEvent2 = (Get_InvTransactionDetails2ForDownloadCompletedEventHandler)(System.Delegate.Remove(Get_InvTransactionDetails2ForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionDetails2ForDownloadCompletedEventHandler>(ref this.mr, Get_InvTransactionDetails2ForDownloadCompletedEvent2, Get_InvTransactionDetails2ForDownloadCompletedEvent) != (object)Get_InvTransactionDetails2ForDownloadCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field ms backs this event.
        /// </summary>
        public event Get_InvTransactionSerialForDownloadCompletedEventHandler Get_InvTransactionSerialForDownloadCompleted {
            add {
                Get_InvTransactionSerialForDownloadCompletedEventHandler Get_InvTransactionSerialForDownloadCompletedEvent;
                Get_InvTransactionSerialForDownloadCompletedEventHandler Get_InvTransactionSerialForDownloadCompletedEvent2;
                // If two threads subscribe the same handler to ms at once, both succeed, one after
                // a retry, so the handler ends up listed twice.
                do {
                    Get_InvTransactionSerialForDownloadCompletedEvent = this.ms;
                    Get_InvTransactionSerialForDownloadCompletedEvent2 = (Get_InvTransactionSerialForDownloadCompletedEventHandler)(System.Delegate.Combine(Get_InvTransactionSerialForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionSerialForDownloadCompletedEventHandler>(ref this.ms, Get_InvTransactionSerialForDownloadCompletedEvent2, Get_InvTransactionSerialForDownloadCompletedEvent) != (object)Get_InvTransactionSerialForDownloadCompletedEvent);
            }
            remove {
                Get_InvTransactionSerialForDownloadCompletedEventHandler Get_InvTransactionSerialForDownloadCompletedEvent;
                Get_InvTransactionSerialForDownloadCompletedEventHandler Get_InvTransactionSerialForDownloadCompletedEvent2;
                do {
                    Get_InvTransactionSerialForDownloadCompletedEvent = this.ms;
                    Get_InvTransactionSerialForDownloadCompletedEvent2 = (Get_InvTransactionSerialForDownloadCompletedEventHandler)(System.Delegate.Remove(Get_InvTransactionSerialForDownloadCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Get_InvTransactionSerialForDownloadCompletedEventHandler>(ref this.ms, Get_InvTransactionSerialForDownloadCompletedEvent2, Get_InvTransactionSerialForDownloadCompletedEvent) != (object)Get_InvTransactionSerialForDownloadCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mt backs this event. It is a different field from ms, which backs
        /// Get_InvTransactionSerialForDownloadCompleted.
        /// </summary>
        public event Insert_InvTransactionSerialCompletedEventHandler Insert_InvTransactionSerialCompleted {
            add {
                Insert_InvTransactionSerialCompletedEventHandler Insert_InvTransactionSerialCompletedEvent;
                Insert_InvTransactionSerialCompletedEventHandler Insert_InvTransactionSerialCompletedEvent2;
                do {
                    Insert_InvTransactionSerialCompletedEvent = this.mt;
                    Insert_InvTransactionSerialCompletedEvent2 = (Insert_InvTransactionSerialCompletedEventHandler)(System.Delegate.Combine(Insert_InvTransactionSerialCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransactionSerialCompletedEventHandler>(ref this.mt, Insert_InvTransactionSerialCompletedEvent2, Insert_InvTransactionSerialCompletedEvent) != (object)Insert_InvTransactionSerialCompletedEvent);
            }
            remove {
                Insert_InvTransactionSerialCompletedEventHandler Insert_InvTransactionSerialCompletedEvent;
                Insert_InvTransactionSerialCompletedEventHandler Insert_InvTransactionSerialCompletedEvent2;
                do {
                    Insert_InvTransactionSerialCompletedEvent = this.mt;
                    // Suppose one thread removes A from an empty mt while another adds A. The
                    // result depends on which swap lands first: add then remove leaves null, and
                    // remove then add leaves A. The code sets no order between the threads.
                    Insert_InvTransactionSerialCompletedEvent2 = (Insert_InvTransactionSerialCompletedEventHandler)(System.Delegate.Remove(Insert_InvTransactionSerialCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransactionSerialCompletedEventHandler>(ref this.mt, Insert_InvTransactionSerialCompletedEvent2, Insert_InvTransactionSerialCompletedEvent) != (object)Insert_InvTransactionSerialCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mu backs this event.
        /// </summary>
        public event Insert_InvTransactionDetailsCompletedEventHandler Insert_InvTransactionDetailsCompleted {
            add {
                Insert_InvTransactionDetailsCompletedEventHandler Insert_InvTransactionDetailsCompletedEvent;
                Insert_InvTransactionDetailsCompletedEventHandler Insert_InvTransactionDetailsCompletedEvent2;
                do {
                    Insert_InvTransactionDetailsCompletedEvent = this.mu;
                    // When both mu and value are non-null, Combine allocates a new delegate on
                    // every pass. That includes passes thrown away after a lost race.
                    Insert_InvTransactionDetailsCompletedEvent2 = (Insert_InvTransactionDetailsCompletedEventHandler)(System.Delegate.Combine(Insert_InvTransactionDetailsCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransactionDetailsCompletedEventHandler>(ref this.mu, Insert_InvTransactionDetailsCompletedEvent2, Insert_InvTransactionDetailsCompletedEvent) != (object)Insert_InvTransactionDetailsCompletedEvent);
            }
            remove {
                Insert_InvTransactionDetailsCompletedEventHandler Insert_InvTransactionDetailsCompletedEvent;
                Insert_InvTransactionDetailsCompletedEventHandler Insert_InvTransactionDetailsCompletedEvent2;
                do {
                    Insert_InvTransactionDetailsCompletedEvent = this.mu;
                    // Removing the first entry works like any other position: taking A from A, B,
                    // C leaves B, C.
                    Insert_InvTransactionDetailsCompletedEvent2 = (Insert_InvTransactionDetailsCompletedEventHandler)(System.Delegate.Remove(Insert_InvTransactionDetailsCompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransactionDetailsCompletedEventHandler>(ref this.mu, Insert_InvTransactionDetailsCompletedEvent2, Insert_InvTransactionDetailsCompletedEvent) != (object)Insert_InvTransactionDetailsCompletedEvent);
            }
        }
        
        /// <summary>
        /// Field mv backs this event, and it is the last of the fields used in this file.
        /// </summary>
        public event Insert_InvTransactionDetails2CompletedEventHandler Insert_InvTransactionDetails2Completed {
            add {
                Insert_InvTransactionDetails2CompletedEventHandler Insert_InvTransactionDetails2CompletedEvent;
                Insert_InvTransactionDetails2CompletedEventHandler Insert_InvTransactionDetails2CompletedEvent2;
                // As in every accessor here, the loop takes no lock and never waits. Add and
                // remove on mv can run on any thread without deadlocking each other.
                do {
                    Insert_InvTransactionDetails2CompletedEvent = this.mv;
                    Insert_InvTransactionDetails2CompletedEvent2 = (Insert_InvTransactionDetails2CompletedEventHandler)(System.Delegate.Combine(Insert_InvTransactionDetails2CompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransactionDetails2CompletedEventHandler>(ref this.mv, Insert_InvTransactionDetails2CompletedEvent2, Insert_InvTransactionDetails2CompletedEvent) != (object)Insert_InvTransactionDetails2CompletedEvent);
            }
            remove {
                Insert_InvTransactionDetails2CompletedEventHandler Insert_InvTransactionDetails2CompletedEvent;
                Insert_InvTransactionDetails2CompletedEventHandler Insert_InvTransactionDetails2CompletedEvent2;
                do {
                    Insert_InvTransactionDetails2CompletedEvent = this.mv;
                    // If value appears more than once as a whole run inside mv, only the last run
                    // is removed. For example, removing A, B from A, B, A, B leaves A, B.
                    Insert_InvTransactionDetails2CompletedEvent2 = (Insert_InvTransactionDetails2CompletedEventHandler)(System.Delegate.Remove(Insert_InvTransactionDetails2CompletedEvent, value));
                } while ((object)System.Threading.Interlocked.CompareExchange<Insert_InvTransactionDetails2CompletedEventHandler>(ref this.mv, Insert_InvTransactionDetails2CompletedEvent2, Insert_InvTransactionDetails2CompletedEvent) != (object)Insert_InvTransactionDetails2CompletedEvent);
            }
        }
    }
}
