/*
 * A borderless MDI child window that draws its own title bar and edge strips. It moves and resizes
 * itself by polling mouse deltas on a timer, and it rounds its position and size down to multiples
 * of four. Mouse handlers on the title bar and the right and bottom strips only record a start
 * point and a running delta; timerMove_Tick applies them. Eight Locker objects, built on the red
 * end segments of the edge strips, tie other forms to this one: LocationChanged pulls each locked
 * partner along, and any lock hides title-bar buttons and layout menu items and stops resizing.
 * Grid fonts are reset from Program.CurrentFontSetting when the program raises its font event
 * while this is the last active form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TALRANIA.Net.Properties;

namespace TALRANIA.Net.FormChild
{
    public class FormChildLive : Form
    {
        /// <summary>
        /// Holds the same eight Locker instances as the fields below, so the loops that subscribe,
        /// query, lock, unlock and focus can treat them alike.
        /// </summary>
        private List<Locker> allLocker = new List<Locker>();
        private ToolTip toolTip1 = new ToolTip();

        /// <summary>
        /// Each field wraps one red end panel: the first letter is the edge strip it sits on and
        /// the second is the end of that strip, and LocationChanged and modeLocked test them one by
        /// one.
        /// </summary>
        private Locker RT;
        private Locker RB;
        private Locker LT;
        private Locker LB;
        private Locker TR;
        private Locker TL;
        private Locker BR;
        private Locker BL;

        public FormChildLive()
        {
            InitializeComponent();
        }

        private void FormChildLive_Load(object sender, EventArgs e)
        {
            // Subscribed on Load and removed on FormClosed, so the static event does not keep
            // calling into a closed form.
            Program.OnFonChanged += new EventHandler<FontSettingEventArgs>(Program_OnFonChanged);

            RT = new Locker(panelRightTop, Locker.LocketPosition.RightTop);
            RB = new Locker(panelRightBottom, Locker.LocketPosition.RightBottom);
            LT = new Locker(panelLeftTop, Locker.LocketPosition.LeftTop);
            LB = new Locker(panelLeftBottom, Locker.LocketPosition.LeftBottom);
            TR = new Locker(panelTopRight, Locker.LocketPosition.TopRight);
            TL = new Locker(panelTopLeft, Locker.LocketPosition.TopLeft);
            BR = new Locker(panelBottomRight, Locker.LocketPosition.BottomRight);
            BL = new Locker(panelBottomLeft, Locker.LocketPosition.BottomLeft);

            allLocker.Add(RT);
            allLocker.Add(RB);
            allLocker.Add(LT);
            allLocker.Add(LB);
            allLocker.Add(TR);
            allLocker.Add(TL);
            allLocker.Add(BR);
            allLocker.Add(BL);

            // Every locker reports to the same handler, which recomputes the lock state across all
            // eight rather than reading the event arguments.
            for (int i = 0; i < allLocker.Count; i++)
            {
                allLocker[i].OnLockedStateChanged += new EventHandler<LockerLockedEventArgs>(locker_OnLockedStateChanged);
            }

            // These go through the hiding properties below, which round again, so this is harmless
            // when the designer values are already multiples of four. Example: Left 37 becomes 36.
            Top = Top / 4 * 4;
            Left = Left / 4 * 4;
            Width = Width / 4 * 4;
            Height = Height / 4 * 4;
          
            ToolTips();
        }

        void Program_OnFonChanged(object sender, FontSettingEventArgs e)
        {
            // Only the form recorded as last active reapplies fonts; every other open instance
            // ignores the broadcast.
            if (Program.LastActiveForm != this)
                return;

            setGridFontSetting(this);
        }

        /// <summary>
        /// Walks the control tree depth first, descending before testing the control itself. The
        /// type checks use exact GetType equality, so subclasses of either grid type are left
        /// unchanged.
        /// </summary>
        private void setGridFontSetting(Control parentControl)
        {
            foreach (Control control in parentControl.Controls)
            {
                if (control.Controls.Count > 0)
                {
                    setGridFontSetting(control);
                }

                if (control.GetType() == typeof(TALRANIA.LayoutTools.GridEXAdv))
                {
                    TALRANIA.LayoutTools.GridEXAdv gridEXAdv = control as TALRANIA.LayoutTools.GridEXAdv;
                    gridEXAdv.Font = Program.CurrentFontSetting.FontType;
                    gridEXAdv.GridEX1.Font = Program.CurrentFontSetting.FontType;
                    // Column auto sizing is switched off before the new font is set and columns
                    // are sized once with AutoSizeColumns, so the widths fit the new font without
                    // resizing on every later change.
                    gridEXAdv.GridEX1.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.None;
                    gridEXAdv.GridEX1.RowFormatStyle.Font = Program.CurrentFontSetting.FontType;
                    gridEXAdv.GridEX1.HeaderFormatStyle.Font = Program.CurrentFontSetting.FontType;
                    gridEXAdv.GridEX1.AutoSizeColumns();
                    if (gridEXAdv.GridEXObject.RootTable != null)
                    {
                        gridEXAdv.GridEXObject.RootTable.RowFormatStyle.Font = Program.CurrentFontSetting.FontType;
                        if (gridEXAdv.GridEXObject.RootTable.Columns.Count > 0)
                        {
                            for (int i = 0; i < gridEXAdv.GridEXObject.RootTable.Columns.Count; i++)
                            {
                                // Only columns that already set their own cell font size get the
                                // new size; a zero size is left alone, so those columns keep
                                // whatever the row style gives them.
                                if (gridEXAdv.GridEXObject.RootTable.Columns[i].CellStyle.FontSize != 0)
                                    gridEXAdv.GridEXObject.RootTable.Columns[i].CellStyle.FontSize = Program.CurrentFontSetting.FontType.Size;
                            }
                        }
                    }
                }
                else if (control.GetType() == typeof(Janus.Windows.GridEX.GridEX))
                {
                    Janus.Windows.GridEX.GridEX gridEXAdv = control as Janus.Windows.GridEX.GridEX;
                    control.Font = Program.CurrentFontSetting.FontType;
                    gridEXAdv.HeaderFormatStyle.Font = Program.CurrentFontSetting.FontType;
                    gridEXAdv.RowHeaderFormatStyle.Font = Program.CurrentFontSetting.FontType;
                    gridEXAdv.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.None;
                    if (gridEXAdv.RootTable != null)
                    {
                        gridEXAdv.RootTable.RowFormatStyle.Font = Program.CurrentFontSetting.FontType;
                        gridEXAdv.RootTable.HeaderFormatStyle.Font = Program.CurrentFontSetting.FontType;
                    }
                    gridEXAdv.AutoSizeColumns();
                }             
            }
        }

        /// <summary>
        /// Returns true as soon as one locker reports IsLocked; with an empty list it returns
        /// false.
        /// </summary>
        private bool isLockerLocked()
        {
            bool locked = false;
            for (int i = 0; i < allLocker.Count; i++)
            {
                if (allLocker[i].IsLocked)
                {
                    locked = true;
                    break;
                }
            }
            return locked;
        }

        void locker_OnLockedStateChanged(object sender, LockerLockedEventArgs e)
        {
            modeLocked(isLockerLocked());
        }

        private void FormChildLive_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing a freshly created delegate works because delegates compare equal by target
            // and method.
            Program.OnFonChanged -= (Program_OnFonChanged);

            for (int i = 0; i < allLocker.Count; i++)
            {
                allLocker[i].OnLockedStateChanged -= new EventHandler<LockerLockedEventArgs>(locker_OnLockedStateChanged);
            }
            RT.Dispose();
            RB.Dispose();
            LT.Dispose();
            LB.Dispose();
            TR.Dispose();
            TL.Dispose();
            BR.Dispose();
            BL.Dispose();
        }

        /// <summary>
        /// Declared with new, so only code that holds this form as FormChildLive reaches these
        /// members; code that holds it as Form uses the base members and skips both the caption
        /// label and the rounding.
        /// </summary>
        public new string Text
        {
            get { return labelDisplay.Text; }
            set { labelDisplay.Text = value; base.Text = value; }
        }

        public new bool MaximizeBox
        {
            get { return labelMaximize.Visible; }
            set { labelMaximize.Visible = value; base.MaximizeBox = value; }
        }

        public new bool MinimizeBox
        {
            get { return labelMinimize.Visible; }
            set { labelMinimize.Visible = value; base.MinimizeBox = value; }
        }

        /// <summary>
        /// Goes through this class's MaximizeBox and MinimizeBox, so all three title labels and all
        /// three base flags change together.
        /// </summary>
        public new bool ControlBox
        {
            get { return labelClose.Visible; }
            set
            {
                labelClose.Visible = value;
                MaximizeBox = value;
                MinimizeBox = value;
                base.ControlBox = value;
            }
        }

        public new int Top
        {
            get { return base.Top; }
            set
            {
                // Integer division truncates toward zero, so positive values round down and
                // negatives round up. Example: 203 becomes 200, and -5 becomes -4.
                int y = value / 4 * 4;
                base.Top = y;
            }
        }

        public new int Left
        {
            get { return base.Left; }
            set
            {
                int x = value / 4 * 4;
                base.Left = x;
            }
        }

        public new int Height
        {
            get { return base.Height; }
            set
            {
                Int32 h = value / 4 * 4;
                base.Height = h;
            }
        }

        public new int Width
        {
            get { return base.Width; }
            set
            {
                int w = value / 4 * 4;
                base.Width = w;
            }
        }

        /// <summary>
        /// Locks or unlocks all eight lockers alike. Each change raises OnLockedStateChanged, which
        /// refreshes the title bar and menu through modeLocked.
        /// </summary>
        public void SetAllLockerStatus(Boolean lockStatus)
        {
            for (int i = 0; i < allLocker.Count; i++)
            {
                if (lockStatus)
                {
                    Locker.Lock(allLocker[i]);
                }
                else
                {
                    Locker.Unlock(allLocker[i]);
                }
            }
        }

        /// <summary>
        /// Requires an MdiParent whose MainMenuStrip has at least one item; RemoveAt(0) throws on
        /// an empty strip, and a missing parent or strip throws on the dereference.
        /// </summary>
        public void MaximizeFormChild()
        {
            this.WindowState = FormWindowState.Maximized;
            Form mdiForm = this.MdiParent;
            mdiForm.MainMenuStrip.Items.RemoveAt(0);
        }

        #region Move panel-------------------------------------------------

        /// <summary>
        /// Only records state. The press point is relative to the pressed control, the origin is
        /// the form's current Left and Top, and timerMove_Tick moves the form later.
        /// </summary>
        private void panelTop_MouseDown(object sender, MouseEventArgs e)
        {
            movingState = true;

            xPos = e.Location.X;
            yPos = e.Location.Y;

            xOrigin = this.Left;
            yOrigin = this.Top;

            xDelta = 0;
            yDelta = 0;
        }

        private void labelDisplay_MouseDown(object sender, MouseEventArgs e)
        {
            // The caption label covers part of the title bar, so its mouse events are forwarded to
            // the same logic. Only differences between mouse positions are used, so the label's
            // offset inside the panel cancels out.
            panelTop_MouseDown(null, e);
        }

        private void panelTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (!movingState)
                return;

            // The point is relative to the title bar, and the title bar moves with the form, so
            // after each tick this delta counts only the movement since the form was last
            // repositioned.
            xDelta = e.Location.X - xPos;
            yDelta = e.Location.Y - yPos;
        }

        private void labelDisplay_MouseMove(object sender, MouseEventArgs e)
        {
            panelTop_MouseMove(null, e);
        }

        private void panelTop_MouseUp(object sender, MouseEventArgs e)
        {
            movingState = false;
        }

        private void labelDisplay_MouseUp(object sender, MouseEventArgs e)
        {
            panelTop_MouseUp(null, e);
        }

        //Resize Width
        private void panelRight_MouseDown(object sender, MouseEventArgs e)
        {
            // For a width drag, xOrigin holds the form's width rather than its Left; the move and
            // resize paths share the same fields.
            resizeWidthState = true;
            xPos = e.Location.X; ;
            xOrigin = this.Width;
            xDelta = 0;
        }

        //Resize Height
        private void panelBottom_MouseDown(object sender, MouseEventArgs e)
        {
            resizeHeightState = true;
            yPos = e.Location.Y;
            yOrigin = this.Height;
            yDelta = 0;
        }

        //Resize Width
        private void panelRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (!resizeWidthState)
                return;

            xDelta = e.Location.X - xPos;
        }

        //Resize Hegiht
        private void panelBottom_MouseMove(object sender, MouseEventArgs e)
        {
            if (!resizeHeightState)
                return;

            yDelta = e.Location.Y - yPos;
        }

        //Resize Width
        private void panelRight_MouseUp(object sender, MouseEventArgs e)
        {
            resizeWidthState = false;
        }

        //Resize Hegiht
        private void panelBottom_MouseUp(object sender, MouseEventArgs e)
        {
            resizeHeightState = false;
        }
        #endregion moving

        /// <summary>
        /// A move, a width drag and a height drag are tracked separately, but the timer acts on at
        /// most one of them per tick, and the move wins.
        /// </summary>
        private bool movingState;
        private bool resizeWidthState;
        private bool resizeHeightState;
        /// <summary>
        /// Set by modeLocked while any locker is locked, so the timer ignores resize drags while
        /// moving is still allowed.
        /// </summary>
        private bool InhibitResize;
        private int xPos, yPos;//mouse position
        private int xOrigin, yOrigin;//form's start position
        private int xDelta, yDelta;

        /// <summary>
        /// Applies the pending move or resize on each tick. The title bar is hidden while maximized
        /// and shown again once the form is back to Normal; nothing happens while minimized.
        /// </summary>
        private void timerMove_Tick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                return;

            if (this.WindowState == FormWindowState.Maximized && panelTop.Visible)
                panelTop.Visible = false;//for maximize > visible false 

            if (this.WindowState == FormWindowState.Normal && !panelTop.Visible)
                panelTop.Visible = true;//for restore > visible true 

            if (movingState)
            {
                int newL = xOrigin + xDelta;
                int newT = yOrigin + yDelta;

                // After repositioning, the origin becomes the new rounded location and the delta
                // is cleared, because the next mouse point is measured from the moved panel.
                // Example: origin 100 plus delta 7 gives 107, stored as 104.
                Left = newL / 4 * 4;
                Top = newT / 4 * 4;
                xOrigin = Left;
                yOrigin = Top;
                xDelta = 0;
                yDelta = 0;
                return;
            }

            if (resizeWidthState && !InhibitResize)
            {
                // Same pattern for width: the strip is docked to the right edge, so it moves as
                // the width changes. Example: width 300 plus delta 9 gives 309, stored as 308.
                int newW = xOrigin + xDelta;
                Width = newW / 4 * 4;
                xOrigin = Width;
                xDelta = 0;
                return;
            }

            if (resizeHeightState && !InhibitResize)
            {
                int newH = yOrigin + yDelta;
                Height = newH / 4 * 4;
                yOrigin = Height;
                yDelta = 0;
                return;
            }
        }

        /// <summary>
        /// Pulls each locked partner against the matching side of this form. The partner is the
        /// form that owns the Artifact of the locker this one is locked to. Example: Left 100 and
        /// Width 200 give Right 300, so the partner on the upper right end is placed with its Left
        /// at 300 and its Top equal to this Top. Each value is assigned only when it differs, so a
        /// partner already in place is not moved.
        /// </summary>
        private void FormChildLive_LocationChanged(object sender, EventArgs e)
        {
            int newL, newT;

            if (RT != null)
            {
                if (RT.IsLocked)
                {
                    // The partner is typed as Form, so its Left and Top go to the base properties
                    // and are not rounded to multiples of four.
                    Form frm = RT.LockedTo.Artifact.FindForm();
                    newL = this.Right;
                    if (frm.Left != newL)
                    {
                        frm.Left = newL;
                    }
                    newT = this.Top;
                    if (frm.Top != newT)
                    {
                        frm.Top = newT;
                    }
                }
            }
            if (RB != null)
            {
                if (RB.IsLocked)
                {
                    Form frm = RB.LockedTo.Artifact.FindForm();
                    newL = this.Right;
                    if (frm.Left != newL)
                    {
                        frm.Left = newL;
                    }
                    // The partner's bottom is aligned with this form's bottom. Example: Top 100,
                    // Height 300 and a partner Height 120 give a partner Top of 280.
                    newT = this.Top + this.Height - frm.Height;
                    if (frm.Top != newT)
                    {
                        frm.Top = newT;
                    }
                }
            }
            if (LT != null)
            {
                if (LT.IsLocked)
                {
                    Form frm = LT.LockedTo.Artifact.FindForm();
                    // Partners on the left side end exactly at this form's Left. Example: Left 400
                    // and a partner Width 150 give 250.
                    newL = this.Left - frm.Width;
                    if (frm.Left != newL)
                    {
                        frm.Left = newL;
                    }
                    newT = this.Top;
                    if (frm.Top != newT)
                    {
                        frm.Top = newT;
                    }
                }
            }
            if (LB != null)
            {
                if (LB.IsLocked)
                {
                    Form frm = LB.LockedTo.Artifact.FindForm();
                    newL = this.Left - frm.Width;
                    if (frm.Left != newL)
                    {
                        frm.Left = newL;
                    }
                    newT = this.Top + this.Height - frm.Height;
                    if (frm.Top != newT)
                    {
                        frm.Top = newT;
                    }
                }
            }

            if (BR != null)
            {
                if (BR.IsLocked)
                {
                    Form frm = BR.LockedTo.Artifact.FindForm();
                    // Partners under the bottom edge start at this Bottom. The right end aligns
                    // their right edges, and the left end aligns their left edges.
                    newT = this.Bottom;
                    if (frm.Top != newT)
                    {
                        frm.Top = newT;
                    }
                    newL = this.Left + this.Width - frm.Width;
                    if (frm.Left != newL)
                    {
                        frm.Left = newL;
                    }

                }
            }

            if (BL != null)
            {
                if (BL.IsLocked)
                {
                    Form frm = BL.LockedTo.Artifact.FindForm();
                    newT = this.Bottom;
                    if (frm.Top != newT)
                    {
                        frm.Top = newT;
                    }
                    newL = this.Left;
                    if (frm.Left != newL)
                    {
                        frm.Left = newL;
                    }
                }
            }

            if (TR != null)
            {
                if (TR.IsLocked)
                {
                    Form frm = TR.LockedTo.Artifact.FindForm();
                    // Partners above the top edge end exactly at this Top, with the same right or
                    // left alignment as the bottom pair.
                    newT = this.Top - frm.Height;
                    if (frm.Top != newT)
                    {
                        frm.Top = newT;
                    }
                    newL = this.Left + this.Width - frm.Width;
                    if (frm.Left != newL)
                    {
                        frm.Left = newL;
                    }

                }
            }

            if (TL != null)
            {
                if (TL.IsLocked)
                {
                    Form frm = TL.LockedTo.Artifact.FindForm();
                    newT = this.Top - frm.Height;
                    if (frm.Top != newT)
                    {
                        frm.Top = newT;
                    }
                    newL = this.Left;
                    if (frm.Left != newL)
                    {
                        frm.Left = newL;
                    }
                }
            }
        }

        private void snapLeftToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Left = findLeftNearestSnap();
        }

        private void snapTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Top = findTopNearestSnap();
        }

        /// <summary>
        /// Returns the largest Right among siblings that overlap this form vertically and end at or
        /// before its Left, or 0 if there are none. This form is skipped by the Right &lt;= Left
        /// test unless its width is zero or less. Example: siblings ending at 120 and 240 with Left
        /// 300 give 240.
        /// </summary>
        private int findLeftNearestSnap()
        {
            int mostLeft = 0;
            Form mdi = this.MdiParent;
            Form[] childForms = mdi.MdiChildren;
            for (int i = 0; i < childForms.Length; i++)
            {
                if (IsHorizontalCollide(this, childForms[i]))
                {
                    if (childForms[i].Right <= Left)
                    {
                        if (mostLeft < childForms[i].Right)
                            mostLeft = childForms[i].Right;
                    }
                }
            }
            return mostLeft;
        }

        private int findRightNearestSnap()
        {
            // The search starts at the width of the parent's client area, so with no sibling to
            // the right the fill reaches the parent's edge.
            int mostRight = this.Parent.ClientSize.Width;
            Form mdi = this.MdiParent;
            Form[] childForms = mdi.MdiChildren;
            for (int i = 0; i < childForms.Length; i++)
            {
                if (IsHorizontalCollide(this, childForms[i]))
                {
                    if (childForms[i].Left >= this.Right)
                    {
                        if (mostRight > childForms[i].Left)
                            mostRight = childForms[i].Left;
                    }
                }
            }
            return mostRight;
        }

        /// <summary>
        /// Like findLeftNearestSnap, but on the vertical axis: the lowest Bottom among horizontally
        /// overlapping siblings that end at or above this Top, or 0.
        /// </summary>
        private int findTopNearestSnap()
        {
            int mostTop = 0;
            Form mdi = this.MdiParent;
            Form[] childForms = mdi.MdiChildren;
            for (int i = 0; i < childForms.Length; i++)
            {
                if (IsVerticalCollide(this, childForms[i]))
                {
                    if (childForms[i].Bottom <= Top)
                    {
                        if (mostTop < childForms[i].Bottom)
                            mostTop = childForms[i].Bottom;
                    }
                }
            }
            return mostTop;
        }

        private int findBottomNearestSnap()
        {
            int mostBottom = this.Parent.ClientSize.Height;
            Form mdi = this.MdiParent;
            Form[] childForms = mdi.MdiChildren;
            for (int i = 0; i < childForms.Length; i++)
            {
                if (IsVerticalCollide(this, childForms[i]))
                {
                    // Only siblings that start at or below this Bottom count here; a sibling
                    // that starts exactly at Bottom is included.
                    if (childForms[i].Top >= this.Bottom)
                    {
                        if (mostBottom > childForms[i].Top)
                            mostBottom = childForms[i].Top;
                    }
                }
            }
            return mostBottom;
        }


        /// <summary>
        /// Despite the name, this compares the Top and Bottom spans and returns true when they
        /// share at least one pixel row; it pairs with the left and right snaps. Spans that only
        /// touch do not count. Example: Top 0 to Bottom 100 against Top 100 to Bottom 200 gives
        /// false.
        /// </summary>
        private bool IsHorizontalCollide(Form frm1, Form frm2)
        {
            if (frm1.Bottom >= frm2.Bottom && frm2.Bottom > frm1.Top)
                return true;

            if (frm1.Bottom > frm2.Top && frm2.Top >= frm1.Top)
                return true;

            if (frm2.Bottom >= frm1.Bottom && frm1.Bottom > frm2.Top)
                return true;

            if (frm2.Bottom > frm1.Top && frm1.Top >= frm2.Top)
                return true;

            return false;
        }

        /// <summary>
        /// Compares the Left and Right spans in the same way, for the top and bottom snaps and
        /// fills; edges that only touch return false.
        /// </summary>
        private bool IsVerticalCollide(Form frm1, Form frm2)
        {
            if (frm1.Left <= frm2.Left && frm2.Left < frm1.Right)
                return true;

            if (frm1.Left < frm2.Right && frm2.Right <= frm1.Right)
                return true;

            if (frm2.Left <= frm1.Left && frm1.Left < frm2.Right)
                return true;

            if (frm2.Left < frm1.Right && frm1.Right <= frm2.Right)
                return true;

            return false;
        }

        private void setFormWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The value entered is rounded here, and the Width setter rounds again without
            // changing it. Example: 517 becomes 516.
            Width = InputValueUI.Execute("Set Width", Width) / 4 * 4;
        }

        private void setFormHeightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Height = InputValueUI.Execute("Set Height", Height) / 4 * 4;
        }

        private void fillToRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stretches the form up to the nearest obstacle on the right. Example: parent client
            // width 1000, no sibling and Left 300 give Width 700.
            Width = findRightNearestSnap() - Left;
        }

        private void fillToBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Height = findBottomNearestSnap() - Top;
        }

        /// <summary>
        /// The clicked panel's Tag must hold a Locker, or the cast throws. A locker that has a
        /// LockedTo partner is unlocked, and otherwise it is asked to lock.
        /// </summary>
        private void panelLocker_Click(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            Locker locker = (Locker)p.Tag;

            if (locker.LockedTo != null)
            {
                Locker.Unlock(locker);
            }
            else
            {
                Locker.Lock(locker);
            }
        }

        /// <summary>
        /// Applies the current lock state. While locked, Maximize and Close are hidden and resizing
        /// stops; the lock icon shows the action a click would take. Each layout menu item is
        /// hidden while a locker on the side it would change is locked.
        /// </summary>
        private void modeLocked(Boolean locked)
        {
            if (locked)
            {
                labelMaximize.Visible = false;
                labelClose.Visible = false;
                labelLock.Image = Resources.unlockGreen;
                InhibitResize = true;
            }
            else
            {
                labelMaximize.Visible = true;
                labelClose.Visible = true;
                labelLock.Image = Resources.lockRed;
                InhibitResize = false;
            }

            snapLeftToolStripMenuItem.Visible = !(LT.IsLocked || LB.IsLocked);
            snapTopToolStripMenuItem.Visible = !(TR.IsLocked || TL.IsLocked);

            // Width changes move the right edge, so any lock there blocks them: the two ends of
            // the right strip and the right ends of the top and bottom strips.
            fillToRightToolStripMenuItem.Visible = !(RT.IsLocked || RB.IsLocked || TR.IsLocked || BR.IsLocked);
            setFormWidthToolStripMenuItem.Visible = !(RT.IsLocked || RB.IsLocked || TR.IsLocked || BR.IsLocked);

            fillToBottomToolStripMenuItem.Visible = !(BR.IsLocked || BL.IsLocked || RB.IsLocked || LB.IsLocked);
            setFormHeightToolStripMenuItem.Visible = !(BR.IsLocked || BL.IsLocked || RB.IsLocked || LB.IsLocked);
        }

        #region Title Bar---------------------------------------------------------------
        private void labelClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void labelMaximize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private void labelMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Toggles the whole set: if any locker is locked, all are unlocked, and otherwise all are
        /// locked.
        /// </summary>
        private void labelLock_Click(object sender, EventArgs e)
        {
            bool lockerLocked = isLockerLocked();
            for (int i = 0; i < allLocker.Count; i++)
            {
                if (lockerLocked)
                {
                    Locker.Unlock(allLocker[i]);
                }
                else
                {
                    Locker.Lock(allLocker[i]);
                }
            }
        }

        /// <summary>
        /// Runs only when at least one locker is locked; it then focuses the form found from each
        /// locker's Artifact.
        /// </summary>
        private void FormChildLive_Activated(object sender, EventArgs e)
        {
            bool lockerLocked = isLockerLocked();
            for (int i = 0; i < allLocker.Count; i++)
            {
                if (lockerLocked)
                {
                    allLocker[i].Artifact.FindForm().Focus();
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs the filter on the main form, then sets the filter tooltip again.
        /// </summary>
        private void labelFilter_Click(object sender, EventArgs e)
        {
            Program.AppFrmMain.FilterLivetrade();
            ToolTips();
        }
        
        private void ToolTips()
        {
            
            // ShowAlways lets the tip show even when this MDI child is not the active form.
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(labelFilter, "Select stocks / Live Trade Filter");  
        }

        private void FormChildLive_Resize(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Enabled in InitializeComponent and never stopped in the class code; its ticks drive
        /// every move and resize.
        /// </summary>
        private System.Windows.Forms.Timer timerMove;
        private ContextMenuStrip contextMenuStripLayout;
        private ToolStripMenuItem snapTopToolStripMenuItem;
        private ToolStripMenuItem snapLeftToolStripMenuItem;
        private ToolStripMenuItem fillToRightToolStripMenuItem;
        private ToolStripMenuItem fillToBottomToolStripMenuItem;
        private ToolStripMenuItem setFormWidthToolStripMenuItem;
        private ToolStripMenuItem setFormHeightToolStripMenuItem;
        /// <summary>
        /// The two-pixel top strip. It holds the top-left and top-right locker panels but has no
        /// drag handlers.
        /// </summary>
        private Panel panel3;
        private Panel panelTopLeft;
        private Panel panelTopRight;
        private Panel panelTop;
        private Label labelDisplay;
        private Panel panelBottom;
        private Panel panelBottomLeft;
        private Panel panelBottomRight;
        private Panel panelRight;
        private Panel panelRightBottom;
        private Panel panelRightTop;
        private Panel panelLeft;
        private Panel panelLeftBottom;
        private Panel panelLeftTop;
        private Label labelClose;
        private Label labelMaximize;
        private Label labelMinimize;
        private Label labelLock;
        private Label labelFilter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the frame: a two-pixel SteelBlue strip on each edge, each with 20-pixel red
        /// locker panels at both ends, plus a 20-pixel title bar whose buttons are docked right and
        /// whose caption is docked left. Docking follows the order the controls are added, so
        /// panel3, added last, takes the top two pixels and panelTop sits under it at y 2. Only the
        /// title bar and caption, the right strip and the bottom strip have mouse drag handlers,
        /// and the layout menu opens from the title bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerMove = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStripLayout = new ContextMenuStrip(this.components);
            this.snapTopToolStripMenuItem = new ToolStripMenuItem();
            this.snapLeftToolStripMenuItem = new ToolStripMenuItem();
            this.fillToRightToolStripMenuItem = new ToolStripMenuItem();
            this.fillToBottomToolStripMenuItem = new ToolStripMenuItem();
            this.setFormWidthToolStripMenuItem = new ToolStripMenuItem();
            this.setFormHeightToolStripMenuItem = new ToolStripMenuItem();
            this.panel3 = new Panel();
            this.panelTopLeft = new Panel();
            this.panelTopRight = new Panel();
            this.panelBottom = new Panel();
            this.panelBottomLeft = new Panel();
            this.panelBottomRight = new Panel();
            this.panelRight = new Panel();
            this.panelRightBottom = new Panel();
            this.panelRightTop = new Panel();
            this.panelLeft = new Panel();
            this.panelLeftBottom = new Panel();
            this.panelLeftTop = new Panel();
            this.panelTop = new Panel();
            this.labelFilter = new Label();
            this.labelLock = new Label();
            this.labelMinimize = new Label();
            this.labelMaximize = new Label();
            this.labelClose = new Label();
            this.labelDisplay = new Label();
            this.contextMenuStripLayout.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerMove
            // 
            this.timerMove.Enabled = true;
            this.timerMove.Tick += new EventHandler(this.timerMove_Tick);
            // 
            // contextMenuStripLayout
            // 
            this.contextMenuStripLayout.Items.AddRange(new ToolStripItem[] {
                this.snapTopToolStripMenuItem,
                this.snapLeftToolStripMenuItem,
                this.fillToRightToolStripMenuItem,
                this.fillToBottomToolStripMenuItem,
                this.setFormWidthToolStripMenuItem,
                this.setFormHeightToolStripMenuItem});
            this.contextMenuStripLayout.Name = "contextMenuStripLayout";
            this.contextMenuStripLayout.Size = new Size(149, 136);
            // 
            // snapTopToolStripMenuItem
            // 
            this.snapTopToolStripMenuItem.Name = "snapTopToolStripMenuItem";
            this.snapTopToolStripMenuItem.Size = new Size(148, 22);
            this.snapTopToolStripMenuItem.Text = "Snap top";
            this.snapTopToolStripMenuItem.Click += new EventHandler(this.snapTopToolStripMenuItem_Click);
            // 
            // snapLeftToolStripMenuItem
            // 
            this.snapLeftToolStripMenuItem.Name = "snapLeftToolStripMenuItem";
            this.snapLeftToolStripMenuItem.Size = new Size(148, 22);
            this.snapLeftToolStripMenuItem.Text = "Snap left";
            this.snapLeftToolStripMenuItem.Click += new EventHandler(this.snapLeftToolStripMenuItem_Click_1);
            // 
            // fillToRightToolStripMenuItem
            // 
            this.fillToRightToolStripMenuItem.Name = "fillToRightToolStripMenuItem";
            this.fillToRightToolStripMenuItem.Size = new Size(148, 22);
            this.fillToRightToolStripMenuItem.Text = "Fill to right";
            this.fillToRightToolStripMenuItem.Click += new EventHandler(this.fillToRightToolStripMenuItem_Click);
            // 
            // fillToBottomToolStripMenuItem
            // 
            this.fillToBottomToolStripMenuItem.Name = "fillToBottomToolStripMenuItem";
            this.fillToBottomToolStripMenuItem.Size = new Size(148, 22);
            this.fillToBottomToolStripMenuItem.Text = "Fill to bottom";
            this.fillToBottomToolStripMenuItem.Click += new EventHandler(this.fillToBottomToolStripMenuItem_Click);
            // 
            // setFormWidthToolStripMenuItem
            // 
            this.setFormWidthToolStripMenuItem.Name = "setFormWidthToolStripMenuItem";
            this.setFormWidthToolStripMenuItem.Size = new Size(148, 22);
            this.setFormWidthToolStripMenuItem.Text = "Set form width";
            this.setFormWidthToolStripMenuItem.Click += new EventHandler(this.setFormWidthToolStripMenuItem_Click);
            // 
            // setFormHeightToolStripMenuItem
            // 
            this.setFormHeightToolStripMenuItem.Name = "setFormHeightToolStripMenuItem";
            this.setFormHeightToolStripMenuItem.Size = new Size(148, 22);
            this.setFormHeightToolStripMenuItem.Text = "Set form height";
            this.setFormHeightToolStripMenuItem.Click += new EventHandler(this.setFormHeightToolStripMenuItem_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.SteelBlue;
            this.panel3.Controls.Add(this.panelTopLeft);
            this.panel3.Controls.Add(this.panelTopRight);
            this.panel3.Cursor = Cursors.SizeNS;
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(284, 2);
            this.panel3.TabIndex = 6;
            // 
            // panelTopLeft
            // 
            this.panelTopLeft.BackColor = Color.Red;
            this.panelTopLeft.Cursor = Cursors.NoMoveVert;
            this.panelTopLeft.Dock = DockStyle.Left;
            this.panelTopLeft.Location = new Point(0, 0);
            this.panelTopLeft.Name = "panelTopLeft";
            this.panelTopLeft.Size = new Size(20, 2);
            this.panelTopLeft.TabIndex = 2;
            this.panelTopLeft.Click += new EventHandler(this.panelLocker_Click);
            // 
            // panelTopRight
            // 
            this.panelTopRight.BackColor = Color.Red;
            this.panelTopRight.Cursor = Cursors.NoMoveVert;
            this.panelTopRight.Dock = DockStyle.Right;
            this.panelTopRight.Location = new Point(264, 0);
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new Size(20, 2);
            this.panelTopRight.TabIndex = 1;
            this.panelTopRight.Click += new EventHandler(this.panelLocker_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = Color.SteelBlue;
            this.panelBottom.Controls.Add(this.panelBottomLeft);
            this.panelBottom.Controls.Add(this.panelBottomRight);
            this.panelBottom.Cursor = Cursors.SizeNS;
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 260);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(284, 2);
            this.panelBottom.TabIndex = 8;
            this.panelBottom.MouseMove += new MouseEventHandler(this.panelBottom_MouseMove);
            this.panelBottom.MouseDown += new MouseEventHandler(this.panelBottom_MouseDown);
            this.panelBottom.MouseUp += new MouseEventHandler(this.panelBottom_MouseUp);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.BackColor = Color.Red;
            this.panelBottomLeft.Cursor = Cursors.NoMoveVert;
            this.panelBottomLeft.Dock = DockStyle.Left;
            this.panelBottomLeft.Location = new Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new Size(20, 2);
            this.panelBottomLeft.TabIndex = 2;
            this.panelBottomLeft.Click += new EventHandler(this.panelLocker_Click);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.BackColor = Color.Red;
            this.panelBottomRight.Cursor = Cursors.NoMoveVert;
            this.panelBottomRight.Dock = DockStyle.Right;
            this.panelBottomRight.Location = new Point(264, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new Size(20, 2);
            this.panelBottomRight.TabIndex = 1;
            this.panelBottomRight.Click += new EventHandler(this.panelLocker_Click);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = Color.SteelBlue;
            this.panelRight.Controls.Add(this.panelRightBottom);
            this.panelRight.Controls.Add(this.panelRightTop);
            this.panelRight.Cursor = Cursors.SizeWE;
            this.panelRight.Dock = DockStyle.Right;
            this.panelRight.Location = new Point(282, 22);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(2, 238);
            this.panelRight.TabIndex = 9;
            this.panelRight.MouseMove += new MouseEventHandler(this.panelRight_MouseMove);
            this.panelRight.MouseDown += new MouseEventHandler(this.panelRight_MouseDown);
            this.panelRight.MouseUp += new MouseEventHandler(this.panelRight_MouseUp);
            // 
            // panelRightBottom
            // 
            this.panelRightBottom.BackColor = Color.Red;
            this.panelRightBottom.Cursor = Cursors.NoMoveHoriz;
            this.panelRightBottom.Dock = DockStyle.Bottom;
            this.panelRightBottom.Location = new Point(0, 218);
            this.panelRightBottom.Name = "panelRightBottom";
            this.panelRightBottom.Size = new Size(2, 20);
            this.panelRightBottom.TabIndex = 1;
            this.panelRightBottom.Click += new EventHandler(this.panelLocker_Click);
            // 
            // panelRightTop
            // 
            this.panelRightTop.BackColor = Color.Red;
            this.panelRightTop.Cursor = Cursors.NoMoveHoriz;
            this.panelRightTop.Dock = DockStyle.Top;
            this.panelRightTop.Location = new Point(0, 0);
            this.panelRightTop.Name = "panelRightTop";
            this.panelRightTop.Size = new Size(2, 20);
            this.panelRightTop.TabIndex = 0;
            this.panelRightTop.Click += new EventHandler(this.panelLocker_Click);
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = Color.SteelBlue;
            this.panelLeft.Controls.Add(this.panelLeftBottom);
            this.panelLeft.Controls.Add(this.panelLeftTop);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 22);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(2, 238);
            this.panelLeft.TabIndex = 10;
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.BackColor = Color.Red;
            this.panelLeftBottom.Cursor = Cursors.NoMoveHoriz;
            this.panelLeftBottom.Dock = DockStyle.Bottom;
            this.panelLeftBottom.Location = new Point(0, 218);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new Size(2, 20);
            this.panelLeftBottom.TabIndex = 2;
            this.panelLeftBottom.Click += new EventHandler(this.panelLocker_Click);
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.BackColor = Color.Red;
            this.panelLeftTop.Cursor = Cursors.NoMoveHoriz;
            this.panelLeftTop.Dock = DockStyle.Top;
            this.panelLeftTop.Location = new Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new Size(2, 20);
            this.panelLeftTop.TabIndex = 1;
            this.panelLeftTop.Click += new EventHandler(this.panelLocker_Click);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = Color.SteelBlue;
            this.panelTop.BackgroundImage = Resources.band;
            this.panelTop.BackgroundImageLayout = ImageLayout.Stretch;
            this.panelTop.ContextMenuStrip = this.contextMenuStripLayout;
            this.panelTop.Controls.Add(this.labelFilter);
            this.panelTop.Controls.Add(this.labelLock);
            this.panelTop.Controls.Add(this.labelMinimize);
            this.panelTop.Controls.Add(this.labelMaximize);
            this.panelTop.Controls.Add(this.labelClose);
            this.panelTop.Controls.Add(this.labelDisplay);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 2);
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new Padding(2, 1, 2, 1);
            this.panelTop.Size = new Size(284, 20);
            this.panelTop.TabIndex = 7;
            this.panelTop.MouseMove += new MouseEventHandler(this.panelTop_MouseMove);
            this.panelTop.MouseDown += new MouseEventHandler(this.panelTop_MouseDown);
            this.panelTop.MouseUp += new MouseEventHandler(this.panelTop_MouseUp);
            // 
            // labelFilter
            // 
            this.labelFilter.BackColor = Color.Transparent;
            this.labelFilter.Dock = DockStyle.Right;
            this.labelFilter.Image = Resources.Filter;
            this.labelFilter.Location = new Point(182, 1);
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.Size = new Size(20, 18);
            this.labelFilter.TabIndex = 11;
            this.labelFilter.Click += new EventHandler(this.labelFilter_Click);
            // 
            // labelLock
            // 
            this.labelLock.BackColor = Color.Transparent;
            this.labelLock.Dock = DockStyle.Right;
            this.labelLock.Image = Resources.lockRed;
            this.labelLock.Location = new Point(202, 1);
            this.labelLock.Name = "labelLock";
            this.labelLock.Size = new Size(20, 18);
            this.labelLock.TabIndex = 12;
            this.labelLock.Text = "   ";
            this.labelLock.Click += new EventHandler(this.labelLock_Click);
            // 
            // labelMinimize
            // 
            this.labelMinimize.BackColor = Color.Transparent;
            this.labelMinimize.Dock = DockStyle.Right;
            this.labelMinimize.Image = Resources.minimizeWindow;
            this.labelMinimize.Location = new Point(222, 1);
            this.labelMinimize.Name = "labelMinimize";
            this.labelMinimize.Size = new Size(20, 18);
            this.labelMinimize.TabIndex = 10;
            this.labelMinimize.Text = "   ";
            this.labelMinimize.Click += new EventHandler(this.labelMinimize_Click);
            // 
            // labelMaximize
            // 
            this.labelMaximize.BackColor = Color.Transparent;
            this.labelMaximize.Dock = DockStyle.Right;
            this.labelMaximize.Image = Resources.maximizeWindowNew;
            this.labelMaximize.Location = new Point(242, 1);
            this.labelMaximize.Name = "labelMaximize";
            this.labelMaximize.Size = new Size(20, 18);
            this.labelMaximize.TabIndex = 9;
            this.labelMaximize.Text = "   ";
            this.labelMaximize.Click += new EventHandler(this.labelMaximize_Click);
            // 
            // labelClose
            // 
            this.labelClose.BackColor = Color.Transparent;
            this.labelClose.Dock = DockStyle.Right;
            this.labelClose.Image = Resources.closeWindow;
            this.labelClose.Location = new Point(262, 1);
            this.labelClose.Name = "labelClose";
            this.labelClose.Size = new Size(20, 18);
            this.labelClose.TabIndex = 8;
            this.labelClose.Text = "   ";
            this.labelClose.Click += new EventHandler(this.labelClose_Click);
            // 
            // labelDisplay
            // 
            this.labelDisplay.AutoSize = true;
            this.labelDisplay.BackColor = Color.Transparent;
            this.labelDisplay.Dock = DockStyle.Left;
            this.labelDisplay.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelDisplay.ImageAlign = ContentAlignment.MiddleLeft;
            this.labelDisplay.Location = new Point(2, 1);
            this.labelDisplay.Name = "labelDisplay";
            this.labelDisplay.Size = new Size(104, 16);
            this.labelDisplay.TabIndex = 3;
            this.labelDisplay.Text = "Form Children";
            this.labelDisplay.MouseMove += new MouseEventHandler(this.labelDisplay_MouseMove);
            this.labelDisplay.MouseDown += new MouseEventHandler(this.labelDisplay_MouseDown);
            this.labelDisplay.MouseUp += new MouseEventHandler(this.labelDisplay_MouseUp);
            // 
            // FormChildLive
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 262);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormChildLive";
            this.ShowIcon = false;
            this.Text = "FormChild";
            this.Load += new EventHandler(this.FormChildLive_Load);
            this.Activated += new EventHandler(this.FormChildLive_Activated);
            this.FormClosed += new FormClosedEventHandler(this.FormChildLive_FormClosed);
            this.Resize += new EventHandler(this.FormChildLive_Resize);
            this.LocationChanged += new EventHandler(this.FormChildLive_LocationChanged);
            this.contextMenuStripLayout.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
