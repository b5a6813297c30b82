/*
 * Connects .NET delegates to the events of a COM board object through the COM connection-point
 * mechanism. The constructor keeps the object as a connection-point container. The first add_ call
 * runs Init, which finds the connection point for the _IKnComBoardEvents interface and starts an
 * empty helper list. Each add_ call then advises a new sink helper carrying one delegate and
 * stores the cookie it got back. Each remove_ call looks up the first helper holding an equal
 * delegate for the same event and unadvises it; when that helper was the last one, it releases the
 * connection point so a later add_ starts over. Every add_ and remove_ method, and the finalizer
 * body that Dispose also runs, hold the instance's monitor while they touch the shared fields.
 */
namespace KnComBoardLIB
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Reflection;

    internal sealed partial class _IKnComBoardEvents_EventProvider : _IKnComBoardEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept from the constructor and read only by Init. It is the sole way this class reaches
        /// the connection point, and it is neither released nor cleared here.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add_ call, in call order, each with its cookie and
        /// the one delegate field that call filled. Init creates it next to the connection point,
        /// and it is set back to null together with the connection point after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection. Each add_ checks it to decide whether Init must run, and the
        /// remove that empties the list releases and nulls it, so connecting and disconnecting can
        /// repeat many times over one instance.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast asks the COM object for the container interface, so an object without it fails
        /// here with InvalidCastException, while a null argument passes and only fails at the first
        /// add_. No connection is made yet; that waits for the first handler.
        /// </summary>
        public _IKnComBoardEvents_EventProvider(object RCW)
        {
            // Only the reference is stored; nothing in this class ever calls ReleaseComObject on
            // the container.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) RCW;
        }

        /// <summary>
        /// Runs only from add_ methods, inside their lock, and only when m_ConnectionPoint is null.
        /// Afterwards the connection point is set and the helper list is new and empty, ready for
        /// the Advise call that follows in the caller.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint retVal = null;
            // The GUID of the events interface type selects which connection point the container
            // hands back. It sits in a local because FindConnectionPoint takes it by ref.
            Guid eventsGuid = typeof(_IKnComBoardEvents).GUID;
            // FindConnectionPoint reports its result through the out local, which the next line
            // copies into the field. If it throws, neither field changes and the add_ that called
            // Init fails with it.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out retVal);
            this.m_ConnectionPoint = retVal;
            // A new list every time: the one from an earlier connection was dropped when its last
            // helper was removed, so no old helper or cookie is carried into the new connection.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call advises a new helper, even for a delegate already added. Adding the same
        /// delegate twice therefore gives two helpers with two cookies and needs two
        /// remove_ExpandRatio calls to undo. Only the ExpandRatio field of the helper is filled,
        /// which is the field remove_ExpandRatio matches on.
        /// </summary>
        public void add_ExpandRatio(_IKnComBoardEvents_ExpandRatioEventHandler handler)
        {
            // This is the same monitor that the remove_ methods and the finalizer body take, so a
            // lazy Init, an Advise and the list update cannot interleave with another thread's add
            // or remove.
            lock (this)
            {
                int num;
                // True on the first add, and again on the first add after the last handler was
                // removed and the connection point released.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A helper belongs to one add_ call: it is created here and leaves the list only
                // through the remove_ method for the same event.
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                // Advise runs before the delegate is stored or the helper is listed, so if it
                // throws the helper is simply dropped. The list is unchanged, while a connection
                // point found by Init just before stays in place.
                this.m_ConnectionPoint.Advise(item, out num);
                // The cookie from Advise is the only handle Unadvise accepts later; both the
                // remove_ methods and the finalizer body read it back from this field.
                item.m_dwCookie = num;
                item.m_ExpandRatioDelegate = handler;
                // List order is add order, and remove_ scans from the front. Example: after
                // add_MouseDown(a) then add_ExpandRatio(b), the list is [MouseDown helper,
                // ExpandRatio helper] with Count 2, both advised on the one connection point.
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_DeletePieceDelegate, so only remove_DeletePiece can find this helper again;
        /// removing the same delegate through another event's remove_ method does not touch it.
        /// </summary>
        public void add_DeletePiece(_IKnComBoardEvents_DeletePieceEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper for every call. Helpers are never shared between handlers or
                // events, which keeps one cookie per delegate.
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_DeletePieceDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// The helper carries the handler in m_DragIndicatePointerDelegate, the field
        /// remove_DragIndicatePointer compares.
        /// </summary>
        public void add_DragIndicatePointer(_IKnComBoardEvents_DragIndicatePointerEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_DragIndicatePointerDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Its handler goes into m_DragMarkPointerDelegate. If Init or Advise throws, the exception
        /// leaves the method after the lock is released and no helper is listed.
        /// </summary>
        public void add_DragMarkPointer(_IKnComBoardEvents_DragMarkPointerEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_DragMarkPointerDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_DrawPictureDelegate. The lock is held across the COM Advise call, so another
        /// thread adding or removing a handler waits until it returns.
        /// </summary>
        public void add_DrawPicture(_IKnComBoardEvents_DrawPictureEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_DrawPictureDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_ChangeTextDelegate. Apart from that field, the helper is like the ones every
        /// other add_ method lists, so the list mixes helpers of all events in one sequence.
        /// </summary>
        public void add_ChangeText(_IKnComBoardEvents_ChangeTextEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_ChangeTextDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_DrawPieceDelegate. Example: on a new provider this call finds m_ConnectionPoint
        /// null, runs Init, and leaves the list with Count 1.
        /// </summary>
        public void add_DrawPiece(_IKnComBoardEvents_DrawPieceEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_DrawPieceDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_MouseDownDelegate. A second call with another handler skips Init, because the
        /// connection point is already set, and appends a second helper with its own cookie.
        /// </summary>
        public void add_MouseDown(_IKnComBoardEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_MouseUpDelegate. The helper and the handler are bound together by this
        /// assignment alone, and the cookie ties the helper to the connection point.
        /// </summary>
        public void add_MouseUp(_IKnComBoardEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_MovePieceDelegate, which remove_MovePiece compares with Delegate.Equals, so the
        /// same method on the same target can be removed with a new delegate instance.
        /// </summary>
        public void add_MovePiece(_IKnComBoardEvents_MovePieceEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_MovePieceDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_CollectPiecesDelegate. Adding after the last remove works again, since that
        /// remove set m_ConnectionPoint to null and this check then sends the call through Init.
        /// </summary>
        public void add_CollectPieces(_IKnComBoardEvents_CollectPiecesEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_CollectPiecesDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_EditDelegate. Each add_ method sets exactly one delegate field, so one helper
        /// from this class serves one event.
        /// </summary>
        public void add_Edit(_IKnComBoardEvents_EditEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_EditDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_RedoDelegate. The helper is listed only after Advise returned, so the finalizer
        /// body never unadvises a helper that was not advised.
        /// </summary>
        public void add_Redo(_IKnComBoardEvents_RedoEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_RedoDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_ScrollDelegate. Its Advise goes to the same connection point as every other
        /// event's helper, found once by Init.
        /// </summary>
        public void add_Scroll(_IKnComBoardEvents_ScrollEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_ScrollDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_SelectPieceDelegate. Example: with three helpers listed, this call makes the
        /// fourth, Count 4, and reuses the existing connection point.
        /// </summary>
        public void add_SelectPiece(_IKnComBoardEvents_SelectPieceEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_SelectPieceDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_SetObjectRectsDelegate; remove_SetObjectRects looks only at this field, whatever
        /// other helpers share the list.
        /// </summary>
        public void add_SetObjectRects(_IKnComBoardEvents_SetObjectRectsEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_SetObjectRectsDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_UndoDelegate, read back by remove_Undo when it searches for the handler to
        /// unadvise.
        /// </summary>
        public void add_Undo(_IKnComBoardEvents_UndoEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_UndoDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_UnlockPieceDelegate. Pairs with remove_UnlockPiece, not remove_LockPiece: each
        /// remove_ method checks just its own event's field.
        /// </summary>
        public void add_UnlockPiece(_IKnComBoardEvents_UnlockPieceEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_UnlockPieceDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_LockPieceDelegate. A handler added here and also through add_UnlockPiece yields
        /// two helpers, one per event.
        /// </summary>
        public void add_LockPiece(_IKnComBoardEvents_LockPieceEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_LockPieceDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Fills m_TransformPieceDelegate, the field remove_TransformPiece checks. Like the others,
        /// it holds the lock from the null check through the list update.
        /// </summary>
        public void add_TransformPiece(_IKnComBoardEvents_TransformPieceEventHandler handler)
        {
            lock (this)
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IKnComBoardEvents_SinkHelper item = new _IKnComBoardEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_TransformPieceDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Removes at most one helper: the first, in add order, whose ExpandRatio field equals the
        /// handler. A handler never added, or added only for other events, matches nothing, and the
        /// call changes nothing.
        /// </summary>
        public void remove_ExpandRatio(_IKnComBoardEvents_ExpandRatioEventHandler handler)
        {
            lock (this)
            {
                // Count is read once, before any removal. It still serves as the loop bound
                // because the loop ends at the first RemoveAt.
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                // The list is null before the first add and after the last remove, and it can be
                // empty, for example after Init ran and the first Advise threw. In those cases the
                // method does nothing.
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // The cast succeeds for every entry, as only the add_ methods put items in
                        // the list and all of them add sink helpers.
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // The null test passes over helpers made by other add_ methods, whose
                        // handler sits in another field. Delegate.Equals compares target and
                        // method, so a new delegate for the same method on the same object
                        // matches.
                        if ((helper.m_ExpandRatioDelegate != null) && helper.m_ExpandRatioDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise runs; the cookie is still
                            // read from the helper object held in the local.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with this helper's own cookie disconnects only its sink;
                            // other helpers on the same connection point keep receiving calls.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count is the size before RemoveAt, so count <= 1 means the list just
                            // became empty. Example: count 1 leaves 0 and releases; count 3 leaves
                            // 2 and keeps the connection.
                            if (count <= 1)
                            {
                                // Releases this class's reference to the connection point. Setting
                                // the field to null then makes the next add_ run Init, and makes
                                // the finalizer body skip its loop.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the single removal; indexes past i and the cached count
                            // no longer fit the list after RemoveAt.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like remove_ExpandRatio but matches on m_DeletePieceDelegate. Example: list
        /// [ExpandRatio a, DeletePiece b], remove_DeletePiece(b): count is 2. Index 0 does not hold
        /// b in its DeletePiece field. Index 1 matches and is removed and unadvised, and one helper
        /// stays with the connection open.
        /// </summary>
        public void remove_DeletePiece(_IKnComBoardEvents_DeletePieceEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Matching stays per event: a helper whose DeletePiece field does not hold
                        // this handler is passed over, even if it holds the same handler for
                        // another event.
                        if ((helper.m_DeletePieceDelegate != null) && helper.m_DeletePieceDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // m_ConnectionPoint is set whenever the list has entries, since Init
                            // sets both and the last remove nulls both.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_DragIndicatePointerDelegate. If the same delegate was added twice, one call
        /// removes the earlier helper and a second call the later one.
        /// </summary>
        public void remove_DragIndicatePointer(_IKnComBoardEvents_DragIndicatePointerEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DragIndicatePointerDelegate != null) && helper.m_DragIndicatePointerDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_DragMarkPointerDelegate. With several helpers listed, the connection point
        /// stays open until the call that removes the very last of them, whatever event it belongs
        /// to.
        /// </summary>
        public void remove_DragMarkPointer(_IKnComBoardEvents_DragMarkPointerEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DragMarkPointerDelegate != null) && helper.m_DragMarkPointerDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The last helper across all events decides release, not the last
                            // DragMarkPointer helper: with one MouseDown helper still listed,
                            // count here is 2 and the connection stays.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_DrawPictureDelegate. The lock makes the scan, the RemoveAt and any release
        /// one step as seen by other threads.
        /// </summary>
        public void remove_DrawPicture(_IKnComBoardEvents_DrawPictureEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DrawPictureDelegate != null) && helper.m_DrawPictureDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_ChangeTextDelegate. Example: list [ChangeText a], remove_ChangeText(a):
        /// count is 1 and index 0 matches. The list empties, count &lt;= 1 holds, and both fields
        /// become null.
        /// </summary>
        public void remove_ChangeText(_IKnComBoardEvents_ChangeTextEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ChangeTextDelegate != null) && helper.m_ChangeTextDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_DrawPieceDelegate. Removing the same handler twice finds nothing the second
        /// time, unless it was added twice.
        /// </summary>
        public void remove_DrawPiece(_IKnComBoardEvents_DrawPieceEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DrawPieceDelegate != null) && helper.m_DrawPieceDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_MouseDownDelegate, scanning at most count entries and stopping at the first
        /// hit.
        /// </summary>
        public void remove_MouseDown(_IKnComBoardEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_MouseUpDelegate. After this call empties the list, m_aEventSinkHelpers is
        /// null, and the next remove of any event sees count 0.
        /// </summary>
        public void remove_MouseUp(_IKnComBoardEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_MovePieceDelegate, compared with Delegate.Equals rather than by reference,
        /// so equal delegates built separately count as the same handler.
        /// </summary>
        public void remove_MovePiece(_IKnComBoardEvents_MovePieceEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MovePieceDelegate != null) && helper.m_MovePieceDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_CollectPiecesDelegate. Helpers later in the list move down one index after
        /// RemoveAt, which is why the loop does not go on past it.
        /// </summary>
        public void remove_CollectPieces(_IKnComBoardEvents_CollectPiecesEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CollectPiecesDelegate != null) && helper.m_CollectPiecesDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_EditDelegate. It unadvises only the helper it removes and never touches
        /// helpers of the other events.
        /// </summary>
        public void remove_Edit(_IKnComBoardEvents_EditEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_EditDelegate != null) && helper.m_EditDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_RedoDelegate. Example: list [Undo u, Redo r, Redo r]: remove_Redo(r)
        /// removes index 1, leaving [Undo u, Redo r], Count 2, connection kept.
        /// </summary>
        public void remove_Redo(_IKnComBoardEvents_RedoEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RedoDelegate != null) && helper.m_RedoDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_ScrollDelegate; each successful call lowers the list's Count by exactly
        /// one.
        /// </summary>
        public void remove_Scroll(_IKnComBoardEvents_ScrollEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ScrollDelegate != null) && helper.m_ScrollDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_SelectPieceDelegate. If this helper is the only one listed, the call also
        /// releases the connection point.
        /// </summary>
        public void remove_SelectPiece(_IKnComBoardEvents_SelectPieceEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SelectPieceDelegate != null) && helper.m_SelectPieceDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_SetObjectRectsDelegate; a helper added for another event with the same
        /// delegate object is not found here.
        /// </summary>
        public void remove_SetObjectRects(_IKnComBoardEvents_SetObjectRectsEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SetObjectRectsDelegate != null) && helper.m_SetObjectRectsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_UndoDelegate and, like the other remove_ methods, holds the lock through
        /// Unadvise and any release.
        /// </summary>
        public void remove_Undo(_IKnComBoardEvents_UndoEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_UndoDelegate != null) && helper.m_UndoDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_UnlockPieceDelegate only, so it never removes a helper added by
        /// add_LockPiece.
        /// </summary>
        public void remove_UnlockPiece(_IKnComBoardEvents_UnlockPieceEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_UnlockPieceDelegate != null) && helper.m_UnlockPieceDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_LockPieceDelegate only; UnlockPiece helpers holding the same handler stay
        /// advised.
        /// </summary>
        public void remove_LockPiece(_IKnComBoardEvents_LockPieceEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LockPieceDelegate != null) && helper.m_LockPieceDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches on m_TransformPieceDelegate. Example: list [TransformPiece t], a call with a
        /// different delegate scans index 0, finds no match, and leaves Count 1 and the connection
        /// open.
        /// </summary>
        public void remove_TransformPiece(_IKnComBoardEvents_TransformPieceEventHandler handler)
        {
            lock (this)
            {
                int count = (this.m_aEventSinkHelpers != null) ? this.m_aEventSinkHelpers.Count : 0;
                if (0 < count)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_TransformPieceDelegate != null) && helper.m_TransformPieceDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The finalization path: unadvises every sink still advised and releases the connection
        /// point. Whatever the body throws is caught, so a failed release leaves the sinks
        /// unadvised all the same.
        /// </summary>
        ~_IKnComBoardEvents_EventProvider()
        {
            // This is the same monitor as the lock statements in add_ and remove_, so when Dispose
            // runs this body it cannot overlap a subscription change. It is entered before the
            // try, so the finally block exits only a monitor this thread holds.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A set connection point implies a list, since Init assigns both and the last
                // remove nulls both. With no handlers left there is nothing to unadvise.
                if (this.m_ConnectionPoint != null)
                {
                    // Walks every listed helper, whatever its event, and unadvises it by cookie.
                    // The list and both fields are left as they are.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // Every listed helper was advised successfully, so each cookie here is one
                        // the connection point handed out.
                        _IKnComBoardEvents_SinkHelper helper = (_IKnComBoardEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release comes after all Unadvise calls, since they go through this same
                    // connection point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the finalizer body right away on the caller's thread and then keeps the garbage
        /// collector from running it again.
        /// </summary>
        public void Dispose()
        {
            // Object.Finalize is found by reflection, and MethodInfo.Invoke calls a virtual method
            // with virtual dispatch. The call therefore reaches this class's finalizer rather than
            // the empty one on object.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Without this, the collector would later run the same body a second time on the
            // finalizer thread.
            GC.SuppressFinalize(this);
        }
    }
}
