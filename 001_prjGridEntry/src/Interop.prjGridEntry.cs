/*
 * Connects .NET delegates to the COM connection-point events of a GridEntry source. Each add_
 * method subscribes one handler and each remove_ method unsubscribes one. The constructor stores
 * the source object as an IConnectionPointContainer. The first add runs Init, which looks up the
 * connection point for a fixed interface identifier and creates the list of sink helpers. Each add
 * advises a new __GridEntry_SinkHelper and records its cookie and handler. Each remove unadvises
 * the first helper whose delegate for that event equals the handler; when the list becomes empty,
 * the connection point is released and both shared fields return to null so the next add runs Init
 * again.
 */
namespace prjGridEntry {
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.ProgIdAttribute("prjGridEntry.GridEntry_EventProvider")]
    internal sealed partial class __GridEntry_EventProvider : System.IDisposable, __GridEntry_Event {
        /// <summary>
        /// The event source as received by the constructor, viewed as a connection-point container.
        /// Init queries it whenever the connection point has to be looked up: on the first add, and
        /// on the first add after every full unsubscribe.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in subscription order, each carrying its
        /// Advise cookie and the one delegate its add method set. It is null until Init runs and is
        /// set back to null when the last helper is removed. The remove methods therefore read null
        /// as "nothing subscribed" and return at once.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point found for the event interface; null means it has not been looked up
        /// yet or was already released. The add methods test this field, not the list, to decide
        /// whether Init must run. Both fields are cleared together on the last removal, so they
        /// stay in step.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// The cast runs here, so an object without IConnectionPointContainer fails at construction
        /// with InvalidCastException. A null argument passes the cast and only fails later, when
        /// Init calls FindConnectionPoint through the null reference.
        /// </summary>
        public __GridEntry_EventProvider(object pContainer) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Prepares the subscription state on demand. Every caller shown invokes it inside
        /// lock(this) and only while m_ConnectionPoint is null. Running it again after a full
        /// unsubscribe replaces the list with a new empty one, so no helper from an earlier round
        /// survives.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // These 16 bytes form the identifier of the outgoing interface whose connection point
            // is requested. They are laid out in the order the Guid(byte[]) constructor expects,
            // so they must stay exactly as they are.
            System.Guid g = new System.Guid(new byte[] {
                        (byte)83,
                        (byte)2,
                        (byte)204,
                        (byte)152,
                        (byte)254,
                        (byte)243,
                        (byte)12,
                        (byte)72,
                        (byte)170,
                        (byte)253,
                        (byte)182,
                        (byte)123,
                        (byte)180,
                        (byte)0,
                        (byte)43,
                        (byte)157});
            // The ComTypes FindConnectionPoint reports a failing HRESULT as an exception. If the
            // source offers no such connection point, the add call that triggered Init throws and
            // neither field below is assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            // Once this field is set, the add methods skip Init until a remove releases the
            // connection point and clears the field again.
            this.m_ConnectionPoint = pCP;
            // Because the list is created last, a failed lookup leaves both fields null, which is
            // the same state as before the first add.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // 
        // Implementation of event 'txtKeyDown'
        // 
        public void add_txtKeyDown(__GridEntry_txtKeyDownEventHandler handler) {
            // Locking on the instance makes the null check, the Init call and the list update one
            // step with respect to every other add and remove on this provider. Two first
            // subscriptions therefore cannot both run Init.
            lock (this) {
                // The connection point, not the list, decides whether setup is needed. It is null
                // before the first subscription and again after the last one has been removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each subscription gets its own helper and its own COM connection, even when the
                // same handler is added again. Adding a handler twice creates two helpers, and it
                // takes two remove calls to detach both.
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as an event sink with the source and returns a
                // cookie for this one connection. If Advise throws, the exception leaves the
                // method before the helper reaches the list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only key Unadvise accepts, so it is kept on the very helper
                // that the remove method will later find.
                helper.m_dwCookie = cookie;
                // Only the txtKeyDown field is set on this helper, and the matching remove method
                // compares only that field.
                helper.m_txtKeyDownDelegate = handler;
                // Appending keeps subscription order. Because remove scans from index 0, the
                // earliest matching subscription is detached first.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_txtKeyDown(__GridEntry_txtKeyDownEventHandler handler) {
            // Uses the same lock as the add methods, so neither the list nor the connection point
            // can change during the scan.
            lock (this) {
                // Null means no handler is subscribed to any event of this provider, either
                // because none was ever added or because the last one was removed. A remove in
                // that state does nothing.
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // cnt is the count before any removal. It sets the loop bound and also feeds the
                // last-subscriber test below; the loop breaks right after its single RemoveAt, so
                // the stale bound is never used again.
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // A helper matches only if its txtKeyDown field is set and equal to handler.
                    // Delegate.Equals compares target and method, so a separate delegate instance
                    // built from the same method on the same object still matches. Passing null
                    // removes nothing.
                    if (((helper.m_txtKeyDownDelegate != null) 
                                && (helper.m_txtKeyDownDelegate.Equals(handler) != false))) {
                        // The list is updated before Unadvise is called, so this helper is no
                        // longer in the list even if Unadvise throws.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise uses the cookie saved at add time to end this one connection.
                        // Every other helper on the same connection point stays advised.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // cnt of 1 means this helper was the only entry and the list is now empty.
                        // For example, with one txtKeyDown and one Click handler subscribed,
                        // removing txtKeyDown sees cnt 2 and keeps the connection point; removing
                        // Click afterwards sees cnt 1 and releases it.
                        if ((cnt == 1)) {
                            // ReleaseComObject drops this runtime wrapper's reference to the
                            // connection point. It runs only once no helper is advised on it.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Clearing both fields restores the state before the first
                            // subscription, so the next add of any event runs Init and gets a
                            // fresh connection point and a fresh list.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed per call, so a handler added twice needs
                        // a second call. If the loop ends without a match, nothing changes and no
                        // error is raised.
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'txtKeyPress'
        // 
        public void add_txtKeyPress(__GridEntry_txtKeyPressEventHandler handler) {
            // Follows the same locked sequence as the other add methods: set up on demand, advise,
            // then record. The difference is that the handler goes into the txtKeyPress field.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // If a remove on some other event has just released the connection point, the Init
                // call above has looked it up again before this Advise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Because only m_txtKeyPressDelegate is set here, only remove_txtKeyPress compares
                // against this helper's delegate; the other remove methods read their own fields.
                helper.m_txtKeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_txtKeyPress(__GridEntry_txtKeyPressEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // Example: after adding handler A to txtKeyPress twice and handler B once, the
                // list is [A, A, B] and cnt is 3. Removing A matches index 0 only and leaves [A,
                // B], and the connection point is kept.
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Matching reads only m_txtKeyPressDelegate. A helper created for a different
                    // event is never detached here, even if it holds the same delegate object.
                    if (((helper.m_txtKeyPressDelegate != null) 
                                && (helper.m_txtKeyPressDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The release happens only when this removal empties a list that held a
                        // single helper, whichever events the earlier helpers belonged to.
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'txtValidate'
        // 
        public void add_txtValidate(__GridEntry_txtValidateEventHandler handler) {
            // All events share one connection point and one list, so this add reuses a connection
            // point that an add for another event may have looked up first.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // Each Advise returns a distinct cookie for this helper. Storing the cookie right
                // after the call lets the remove method end exactly this connection.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The txtValidate handler is set only on the helper created in this call, never on
                // helpers made for other events.
                helper.m_txtValidateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_txtValidate(__GridEntry_txtValidateEventHandler handler) {
            lock (this) {
                // After a full unsubscribe the list is null, and removing a txtValidate handler
                // then returns without touching COM at all.
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Delegate equality decides the match. A lambda written twice creates two
                    // delegates that are not equal, so removal needs the same delegate instance or
                    // one with the same target and method.
                    if (((helper.m_txtValidateDelegate != null) 
                                && (helper.m_txtValidateDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // When cnt was larger than 1, the connection point stays alive for the
                        // helpers that remain, and only this helper's cookie was unadvised.
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'txtChange'
        // 
        public void add_txtChange(__GridEntry_txtChangeEventHandler handler) {
            // The lock also covers the Advise call, so COM subscription and list insertion are
            // finished before any remove can scan the list.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the txtChange handler, which is the field that remove_txtChange
                // compares.
                helper.m_txtChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_txtChange(__GridEntry_txtChangeEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // The count is read once, before the scan. The single RemoveAt inside the loop is
                // always followed by break, so the loop never reads past the shortened list.
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((helper.m_txtChangeDelegate != null) 
                                && (helper.m_txtChangeDelegate.Equals(handler) != false))) {
                        // Removing at index shifts later helpers down by one, which is harmless
                        // because scanning stops right after.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // After this, m_ConnectionPoint is null again, so the next add of any
                            // event repeats the FindConnectionPoint lookup.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'CmdButtonClick'
        // 
        public void add_CmdButtonClick(__GridEntry_CmdButtonClickEventHandler handler) {
            // Setup runs on demand here as in every add, so subscribing CmdButtonClick first is
            // enough to create the connection point and the list.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // One Advise per subscription: three CmdButtonClick handlers mean three helpers
                // and three live COM connections on the same connection point.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the CmdButtonClick delegate is recorded on this helper.
                helper.m_CmdButtonClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_CmdButtonClick(__GridEntry_CmdButtonClickEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // The null check runs first, so Equals is never called through a helper whose
                    // CmdButtonClick field is empty.
                    if (((helper.m_CmdButtonClickDelegate != null) 
                                && (helper.m_CmdButtonClickDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: if only one CmdButtonClick handler was ever added, cnt is 1
                        // here and removing it releases the connection point, even though add
                        // methods for other events may be called later.
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'UpClick'
        // 
        public void add_UpClick(__GridEntry_UpClickEventHandler handler) {
            // The lock is taken on this instance, so any other code that locks the same provider
            // object waits for this add to finish.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the UpClick handler on the helper that was just advised.
                helper.m_UpClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_UpClick(__GridEntry_UpClickEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // Example: with an empty-but-initialized state impossible here (an empty list is
                // always nulled), cnt is at least 1 whenever this line runs.
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Only helpers whose UpClick field equals handler qualify; any other field set
                    // on the helper is ignored.
                    if (((helper.m_UpClickDelegate != null) 
                                && (helper.m_UpClickDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Last helper gone: release and reset so the next subscription starts from
                        // Init.
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'DownClick'
        // 
        public void add_DownClick(__GridEntry_DownClickEventHandler handler) {
            // Same on-demand setup and advise steps as the other add methods, storing the handler
            // in the DownClick field.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // A failing Advise throws COMException out of this method. Init may already have
                // run by then, so the connection point stays set even though no helper was added.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DownClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_DownClick(__GridEntry_DownClickEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Matching the DownClick field lets the same delegate object be subscribed to
                    // several events and detached from each one independently.
                    if (((helper.m_DownClickDelegate != null) 
                                && (helper.m_DownClickDelegate.Equals(handler) != false))) {
                        // Only this helper is removed, and helpers for other events keep their
                        // positions in order.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'Click'
        // 
        public void add_Click(__GridEntry_ClickEventHandler handler) {
            // Subscribes a Click handler by advising a new helper on the shared connection point.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The handler is set after Advise has returned the cookie, and the lock keeps the
                // helper out of the list until both values are set.
                helper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_Click(__GridEntry_ClickEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    // Scans in subscription order and stops at the first Click helper whose
                    // delegate equals handler.
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((helper.m_ClickDelegate != null) 
                                && (helper.m_ClickDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie from the matching helper identifies which of possibly many
                        // connections on this connection point is ended.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'DblClick'
        // 
        public void add_DblClick(__GridEntry_DblClickEventHandler handler) {
            // Subscribes a DblClick handler; the lock keeps the check of m_ConnectionPoint and the
            // Init call together.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the DblClick handler so that remove_DblClick can find this helper later.
                helper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_DblClick(__GridEntry_DblClickEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // A handler subscribed to Click is not found here even if it is the same
                    // delegate, because only the DblClick field is compared.
                    if (((helper.m_DblClickDelegate != null) 
                                && (helper.m_DblClickDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // When a single helper remains and is removed, the connection point is
                        // released and both fields are cleared, regardless of which event that
                        // helper served.
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'KeyDown'
        // 
        public void add_KeyDown(__GridEntry_KeyDownEventHandler handler) {
            // Subscribes a KeyDown handler through the same sequence of setup on demand, Advise,
            // cookie and delegate, then append.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                // The helper is the sink object handed to the COM source, which makes it the
                // object that receives calls from the source for this subscription.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the KeyDown handler, which is kept separate from the txtKeyDown field.
                helper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_KeyDown(__GridEntry_KeyDownEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Only the KeyDown field is compared here; it is separate from the txtKeyDown
                    // field used by remove_txtKeyDown.
                    if (((helper.m_KeyDownDelegate != null) 
                                && (helper.m_KeyDownDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: three helpers for different events give cnt values of 3, 2 and
                        // 1 on successive successful removals, and the release happens only on the
                        // third.
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'KeyPress'
        // 
        public void add_KeyPress(__GridEntry_KeyPressEventHandler handler) {
            // Subscribes a KeyPress handler; the shared lock serializes it with every other add
            // and remove on this provider.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the KeyPress handler on the new helper.
                helper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_KeyPress(__GridEntry_KeyPressEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // A match needs a set KeyPress field that equals handler, and only the first
                    // such helper is detached.
                    if (((helper.m_KeyPressDelegate != null) 
                                && (helper.m_KeyPressDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Release happens only when this removal empties the list.
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'KeyUp'
        // 
        public void add_KeyUp(__GridEntry_KeyUpEventHandler handler) {
            // Subscribes a KeyUp handler, running Init first if the connection point is currently
            // null.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the KeyUp handler on the helper that was just advised.
                helper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_KeyUp(__GridEntry_KeyUpEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // cnt also tells whether this is the last subscription, because exactly one helper
                // leaves the list per successful call.
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((helper.m_KeyUpDelegate != null) 
                                && (helper.m_KeyUpDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // Ends only this helper's connection, identified by the cookie saved when
                        // it was added.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'MouseDown'
        // 
        public void add_MouseDown(__GridEntry_MouseDownEventHandler handler) {
            // Subscribes a MouseDown handler. Repeated adds of the same handler create separate
            // helpers and connections.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the MouseDown handler on this helper.
                helper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_MouseDown(__GridEntry_MouseDownEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Compares only the MouseDown field. A helper for MouseUp or MouseMove holding
                    // the same delegate is left alone.
                    if (((helper.m_MouseDownDelegate != null) 
                                && (helper.m_MouseDownDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Resets to the initial state only if this was the single remaining
                        // helper.
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'MouseMove'
        // 
        public void add_MouseMove(__GridEntry_MouseMoveEventHandler handler) {
            // Subscribes a MouseMove handler; after a full unsubscribe this add performs the
            // connection-point lookup again.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the MouseMove handler on this helper.
                helper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_MouseMove(__GridEntry_MouseMoveEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // The earliest MouseMove helper holding an equal delegate is the one removed;
                    // later duplicates stay subscribed.
                    if (((helper.m_MouseMoveDelegate != null) 
                                && (helper.m_MouseMoveDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // If other helpers remain, the connection point and list are kept as they
                        // are.
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'MouseUp'
        // 
        public void add_MouseUp(__GridEntry_MouseUpEventHandler handler) {
            // Subscribes a MouseUp handler using the shared connection point and list.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the MouseUp handler on the helper that was just advised.
                helper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_MouseUp(__GridEntry_MouseUpEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Null MouseUp fields are skipped before Equals is called, so helpers created
                    // for other events never cause a false match.
                    if (((helper.m_MouseUpDelegate != null) 
                                && (helper.m_MouseUpDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Clearing the list as well as the connection point makes later
                            // removes return immediately until a new add runs Init.
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'EnterCell'
        // 
        public void add_EnterCell(__GridEntry_EnterCellEventHandler handler) {
            // Subscribes an EnterCell handler. The lock makes this safe to call at the same time
            // as removes on other threads for this provider.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the EnterCell handler on this helper.
                helper.m_EnterCellDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_EnterCell(__GridEntry_EnterCellEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Only an equal EnterCell delegate matches; a handler subscribed only to
                    // LeaveCell is not found here.
                    if (((helper.m_EnterCellDelegate != null) 
                                && (helper.m_EnterCellDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: if a LeaveCell helper is still listed, cnt is 2 here, and the
                        // connection point stays alive for it.
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'LeaveCell'
        // 
        public void add_LeaveCell(__GridEntry_LeaveCellEventHandler handler) {
            // Subscribes a LeaveCell handler, creating the connection point and list first if they
            // are null.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the LeaveCell handler on the new helper.
                helper.m_LeaveCellDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_LeaveCell(__GridEntry_LeaveCellEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Scans for the first helper whose LeaveCell delegate equals handler.
                    if (((helper.m_LeaveCellDelegate != null) 
                                && (helper.m_LeaveCellDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Release and reset happen only when this was the last helper of any
                        // event.
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'RowColChange'
        // 
        public void add_RowColChange(__GridEntry_RowColChangeEventHandler handler) {
            // Subscribes a RowColChange handler through the shared setup and advise sequence.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the RowColChange handler on this helper.
                helper.m_RowColChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_RowColChange(__GridEntry_RowColChangeEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Only the RowColChange field is compared, so each event's subscriptions are
                    // removed independently.
                    if (((helper.m_RowColChangeDelegate != null) 
                                && (helper.m_RowColChangeDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise is called while the lock is held, so no add can run Init or
                        // advise in the middle of this removal.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'Scroll'
        // 
        public void add_Scroll(__GridEntry_ScrollEventHandler handler) {
            // Subscribes a Scroll handler; a new helper is created and advised for every call.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the Scroll handler on this helper.
                helper.m_ScrollDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_Scroll(__GridEntry_ScrollEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // The first helper in subscription order whose Scroll delegate equals handler
                    // is the one detached.
                    if (((helper.m_ScrollDelegate != null) 
                                && (helper.m_ScrollDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // With the list back to null, the next remove of any event returns at
                            // its null check until an add runs Init again.
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of event 'SelChange'
        // 
        public void add_SelChange(__GridEntry_SelChangeEventHandler handler) {
            // Subscribes a SelChange handler, running Init first when no connection point is held.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __GridEntry_SinkHelper helper = new __GridEntry_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Records the SelChange handler on the helper that was just advised.
                helper.m_SelChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_SelChange(__GridEntry_SelChangeEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int cnt = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < cnt); index = (index + 1)) {
                    __GridEntry_SinkHelper helper = ((__GridEntry_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Compares only the SelChange field, matching by delegate equality rather than
                    // by reference identity.
                    if (((helper.m_SelChangeDelegate != null) 
                                && (helper.m_SelChangeDelegate.Equals(handler) != false))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // As in every remove method, the connection point is released only when
                        // this removal takes the last helper off the list.
                        if ((cnt == 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        // 
        // Implementation of Dispose according to ComEventHelpers spec
        // 
        public void Dispose() {
            // Finds the non-public instance Finalize declared on object and invokes it on this
            // instance. Reflection calls a virtual method through the runtime type, so the
            // Finalize that runs is the one the instance's actual type provides.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization after the explicit call stops the garbage collector from
            // running the finalizer again for this instance.
            System.GC.SuppressFinalize(this);
        }
    }
}
