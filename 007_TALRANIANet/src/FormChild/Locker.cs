/*
 * Pairs controls whose edges meet on screen. Each Locker wraps a control and one of eight
 * positions, and registers itself in a static list for that position. Lock looks for an adjacent
 * locker in the list of the mirrored position, links the two to each other and paints both
 * controls green. Unlock clears both links and paints both controls red. Screen positions are
 * found by adding the offsets of the control and its parents up to the form, plus the form's own
 * position. Dispose unlocks the locker and removes it from its list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Carries the new state raised by OnLockedStateChanged: true after a link is set, false after
    /// it is cleared.
    /// </summary>
    public class LockerLockedEventArgs : EventArgs
    {
        public bool LockedStatus;

        public LockerLockedEventArgs(bool lockedStatus)
        {
            LockedStatus = lockedStatus;
        }
    }
    public class Locker : IDisposable
    {
        public enum LocketPosition
        {
            RightTop = 0,
            RightBottom = 1,
            LeftTop = 2,
            LeftBottom = 3,
            TopLeft = 4,
            TopRight = 5,
            BottomLeft = 6,
            BottomRight = 7
        }
        /// <summary>
        /// One registry per position, shared by all lockers. The constructor adds a locker to the
        /// list matching its position, Dispose removes it from that list, and Lock searches only
        /// the mirrored list.
        /// </summary>
        public static List<Locker> RT = new List<Locker>();
        public static List<Locker> RB = new List<Locker>();
        public static List<Locker> LT = new List<Locker>();
        public static List<Locker> LB = new List<Locker>();
        public static List<Locker> TL = new List<Locker>();
        public static List<Locker> TR = new List<Locker>();
        public static List<Locker> BL = new List<Locker>();
        public static List<Locker> BR = new List<Locker>();

        private Locker _LockedTo = null;

        /// <summary>
        /// The partner locker, or null. When the event has subscribers, every assignment raises
        /// OnLockedStateChanged, even if the value does not change: true for a locker and false for
        /// null.
        /// </summary>
        public Locker LockedTo
        {
            get { return _LockedTo; }
            set
            {
                _LockedTo = value;
                if (OnLockedStateChanged != null)
                {
                    if (_LockedTo == null)
                    {
                        OnLockedStateChanged(this, new LockerLockedEventArgs(false));
                    }
                    else
                    {
                        OnLockedStateChanged(this, new LockerLockedEventArgs(true));
                    }
                }
            }
        }
        public bool IsLocked
        {
            get { return _LockedTo == null ? false : true; }
        }
        public event EventHandler<LockerLockedEventArgs> OnLockedStateChanged = null;
        public Control Artifact;
        /// <summary>
        /// Screen top: the control's Top, plus the Top of each parent below the form, plus the
        /// form's Top. A control at 10 in a panel at 20 on a form at 100 gives 130.
        /// </summary>
        public int Top
        {
            get
            {
                Form _parentForm = Artifact.FindForm();
                int _top = this.Artifact.Top;
                System.Windows.Forms.Control _upperControl = this.Artifact.Parent;
                while (_upperControl != null && _upperControl != _parentForm)
                {
                    _top += _upperControl.Top;
                    _upperControl = _upperControl.Parent;
                    if (_upperControl == _parentForm)
                        break;
                }
                _top += _parentForm.Top;
                return _top;
            }
        }
        /// <summary>
        /// The same walk as Top, but starting from the control's Bottom. Parents add their Top,
        /// because only their offset matters.
        /// </summary>
        public int Bottom
        {
            get
            {
                Form _parentForm = Artifact.FindForm();
                int _bottom = this.Artifact.Bottom;
                System.Windows.Forms.Control _upperControl = this.Artifact.Parent;
                while (_upperControl != null && _upperControl != _parentForm)
                {
                    _bottom += _upperControl.Top;
                    _upperControl = _upperControl.Parent;
                    if (_upperControl == _parentForm)
                        break;
                }
                _bottom += _parentForm.Top;
                return _bottom;
            }
        }
        /// <summary>
        /// The horizontal counterpart of Top, summing Left values.
        /// </summary>
        public int Left
        {
            get
            {
                Form _parentForm = Artifact.FindForm();
                int _left = this.Artifact.Left;
                System.Windows.Forms.Control _upperControl = this.Artifact.Parent;
                while (_upperControl != null && _upperControl != _parentForm)
                {
                    _left += _upperControl.Left;
                    _upperControl = _upperControl.Parent;
                    if (_upperControl == _parentForm)
                        break;
                }
                _left += _parentForm.Left;
                return _left;
            }
        }
        /// <summary>
        /// Starts from the control's Right and adds the Left of each parent and of the form.
        /// </summary>
        public int Right
        {
            get
            {
                Form _parentForm = Artifact.FindForm();
                int _right = this.Artifact.Right;
                System.Windows.Forms.Control _upperControl = this.Artifact.Parent;
                while (_upperControl != null && _upperControl != _parentForm)
                {
                    _right += _upperControl.Left;
                    _upperControl = _upperControl.Parent;
                    if (_upperControl == _parentForm)
                        break;
                }
                _right += _parentForm.Left;
                return _right;
            }
        }
        /// <summary>
        /// Used by Dispose to find the list to remove from, so changing it after construction would
        /// make Dispose look in the wrong list.
        /// </summary>
        public LocketPosition Position;

        /// <summary>
        /// The locker stores itself in the control's Tag, replacing any previous value, so code
        /// that holds the control can reach its locker.
        /// </summary>
        public Locker(Control artifact, LocketPosition position)
        {
            this.Artifact = artifact;
            this.Artifact.Tag = this;
            this.Position = position;
            switch (position)
            {
                case LocketPosition.RightTop: RT.Add(this); break;
                case LocketPosition.RightBottom: RB.Add(this); break;
                case LocketPosition.LeftTop: LT.Add(this); break;
                case LocketPosition.LeftBottom: LB.Add(this); break;
                case LocketPosition.TopLeft: TL.Add(this); break;
                case LocketPosition.TopRight: TR.Add(this); break;
                case LocketPosition.BottomLeft: BL.Add(this); break;
                case LocketPosition.BottomRight: BR.Add(this); break;
            }
        }

        /// <summary>
        /// Unlocking first clears the partner's link and colour, so no locker is left pointing at a
        /// removed one.
        /// </summary>
        public void Dispose()
        {
            //unlock first
            if (_LockedTo != null)
            {
                Locker.Unlock(this);
            }

            switch (Position)
            {
                case LocketPosition.RightTop: RT.Remove(this); break;
                case LocketPosition.RightBottom: RB.Remove(this); break;
                case LocketPosition.LeftTop: LT.Remove(this); break;
                case LocketPosition.LeftBottom: LB.Remove(this); break;
                case LocketPosition.TopLeft: TL.Remove(this); break;
                case LocketPosition.TopRight: TR.Remove(this); break;
                case LocketPosition.BottomLeft: BL.Remove(this); break;
                case LocketPosition.BottomRight: BR.Remove(this); break;
            }
        }
        /// <summary>
        /// Returns the position followed by the four screen edges, for inspection.
        /// </summary>
        public override string ToString()
        {
            return Position.ToString() + " " + Top.ToString()
                                    + " " + Bottom.ToString()
                                    + " " + Left.ToString()
                                    + " " + Right.ToString();
        }
        /// <summary>
        /// Searches the mirrored list: RightTop pairs with LeftTop, RightBottom with LeftBottom,
        /// TopLeft with BottomLeft, TopRight with BottomRight, and the reverse. The first adjacent
        /// locker in list order is linked and true is returned. False means no locker matched and
        /// nothing changed.
        /// </summary>
        public static bool Lock(Locker candidate)
        {
            switch (candidate.Position)
            {
                case LocketPosition.RightTop:
                    for (int i = 0; i < LT.Count; i++)
                    {
                        if (TryLockTheseLocker(LT[i], candidate))
                        {
                            return true;
                        }
                    };
                    break;
                case LocketPosition.RightBottom:
                    for (int i = 0; i < LB.Count; i++)
                    {
                        if (TryLockTheseLocker(LB[i], candidate))
                        {
                            return true;
                        }
                    };
                    break;
                case LocketPosition.LeftTop:
                    for (int i = 0; i < RT.Count; i++)
                    {
                        if (TryLockTheseLocker(RT[i], candidate))
                        {
                            return true;
                        }
                    };
                    break;
                case LocketPosition.LeftBottom:
                    for (int i = 0; i < RB.Count; i++)
                    {
                        if (TryLockTheseLocker(RB[i], candidate))
                        {
                            return true;
                        }
                    };
                    break;
                case LocketPosition.TopLeft:
                    for (int i = 0; i < BL.Count; i++)
                    {
                        if (TryLockTheseLocker(BL[i], candidate))
                        {
                            return true;
                        }
                    };
                    break;
                case LocketPosition.TopRight:
                    for (int i = 0; i < BR.Count; i++)
                    {
                        if (TryLockTheseLocker(BR[i], candidate))
                        {
                            return true;
                        }
                    };
                    break;
                case LocketPosition.BottomLeft:
                    for (int i = 0; i < TL.Count; i++)
                    {
                        if (TryLockTheseLocker(TL[i], candidate))
                        {
                            return true;
                        }
                    };
                    break;
                case LocketPosition.BottomRight:
                    for (int i = 0; i < TR.Count; i++)
                    {
                        if (TryLockTheseLocker(TR[i], candidate))
                        {
                            return true;
                        }
                    };
                    break;
            }
            return false;
        }
        /// <summary>
        /// Returns false when the candidate was not locked.
        /// </summary>
        public static bool Unlock(Locker candidate)
        {
            return UnlockLocker(candidate);
        }

        
        /// <summary>
        /// Only the first edge relation that holds is tested for alignment. For example, if a.Right
        /// equals b.Left but the tops differ, the other cases are not tried. Lockers side by side
        /// need equal tops and lockers stacked vertically need equal lefts, all by exact pixel
        /// match. With a.Right 200, b.Left 200 and both tops 50, the result is true.
        /// </summary>
        private static bool isAdjacent(Locker a, Locker b)
        {            
            if (a.Right == b.Left)
            {
                if (a.Top == b.Top)
                    return true;
            }
            else if (a.Left == b.Right)
            {
                if (a.Top == b.Top)
                    return true;
            }
            else if (a.Bottom == b.Top)
            {
                if (a.Left == b.Left)
                    return true;
            }
            else if (a.Top == b.Bottom)
            {
                if (a.Left == b.Left)
                    return true;
            }
            return false;
        }
        private static bool TryLockTheseLocker(Locker a, Locker b)
        {
            if( isAdjacent(a,b))
            {
                LockTheseLocker(a, b);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sets both links, so each side raises its own OnLockedStateChanged, then paints both
        /// controls green. It always returns true.
        /// </summary>
        private static bool LockTheseLocker(Locker a, Locker b)
        {       
            a.LockedTo = b;
            b.LockedTo = a;

            a.Artifact.BackColor = System.Drawing.Color.Green;
            b.Artifact.BackColor = System.Drawing.Color.Green;            
            return true;
        }

        /// <summary>
        /// The partner is reset before a.LockedTo is cleared, because the partner can only be
        /// reached through that link. Both controls turn red, and each side raises its state event.
        /// </summary>
        private static bool UnlockLocker(Locker a)
        {       
            if (a.LockedTo == null)
            {
                return false;
            }

            a.LockedTo.Artifact.BackColor = System.Drawing.Color.Red;
            a.LockedTo.LockedTo = null;

            a.Artifact.BackColor = System.Drawing.Color.Red;
            a.LockedTo = null;

            return true;
        }
    }
}
