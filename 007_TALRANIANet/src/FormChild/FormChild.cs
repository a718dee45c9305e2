/*
 * Implements a borderless MDI child window that draws its own title bar, close, maximize, minimize
 * and lock buttons, and two-pixel resize edges, and rounds its position and size down to multiples
 * of 4. Mouse handlers on the title bar and on the right and bottom edges only record the press
 * point and the offset since then. timerMove applies these offsets on each tick, so moving and
 * right or bottom resizing happen in timer steps, while left and top resizing are applied directly
 * in their MouseMove handlers. Eight Locker objects, one per red corner panel, tie this form to
 * neighbouring windows: their state changes drive modeLocked, and LocationChanged drags each
 * attached form along. A context menu snaps or stretches the form against sibling MDI children,
 * and grid fonts follow the program-wide font setting for the last activated child.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALRANIA.LayoutTools;
using Janus.Windows.GridEX;
using TALRANIA.Net.Properties;
using System.Drawing;

namespace TALRANIA.Net.FormChild
{
    public partial class FormChild : Form
    {
        /// <summary>
        /// Holds the eight corner lockers created in FormChild_Load, in the order RT, RB, LT, LB,
        /// TR, TL, BR, BL. isLockerLocked, SetAllLockerStatus and labelLock_Click all walk this
        /// list, and it stays empty until Load runs.
        /// </summary>
        private List<Locker> allLocker = new List<Locker>();

        /// <summary>
        /// One locker per red corner panel: the first letter names the edge the panel sits on and
        /// the second its end, so RT is panelRightTop. These stay null until FormChild_Load, which
        /// is why LocationChanged checks them for null.
        /// </summary>
        private Locker RT;
        private Locker RB;
        private Locker LT;
        private Locker LB;
        private Locker TR;
        private Locker TL;
        private Locker BR;
        private Locker BL;

        /// <summary>
        /// Mouse position at the press, in the coordinates of the control that got MouseDown;
        /// MouseMove handlers subtract it to get the drag offset.
        /// </summary>
        private int xPos;
        private int yPos;
        /// <summary>
        /// Shared by all timer-driven gestures: while moving these hold the form's Left and Top,
        /// and while resizing its Width and Height. The timer rebases them after every step, so
        /// only one gesture can use them at a time.
        /// </summary>
        private int xOrigin;
        private int yOrigin;
        /// <summary>
        /// Pending drag offset, written by MouseMove handlers and reset to 0 by timerMove_Tick once
        /// it has been applied.
        /// </summary>
        private int xDelta;
        private int yDelta;

        public FormChild()
        {
            InitializeComponent();
        }

        private void FormChild_Load(object sender, EventArgs e)
        {
            // FormChild_FormClosed removes this handler again; a new delegate on the same method
            // and instance compares equal, so the removal matches this subscription.
            Program.OnFonChanged += new EventHandler<FontSettingEventArgs>(Program_OnFonChanged);
            // panelLocker_Click later expects each corner panel's Tag to hold its Locker.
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
            // A lock or unlock on any corner re-evaluates the whole form through modeLocked.
            for (int i = 0; i < allLocker.Count; i++)
            {
                allLocker[i].OnLockedStateChanged += locker_OnLockedStateChanged;
            }

            // Aligns the initial position and size to the grid the drag code uses; for example, a
            // Width of 230 becomes 228. These assignments already pass through the rounding
            // setters, so the explicit division only repeats that rounding.
            Top = Top / 4 * 4;
            Left = Left / 4 * 4;
            Width = Width / 4 * 4;
            Height = Height / 4 * 4;
            // Applies the current font to every grid at load; later changes arrive through
            // Program_OnFonChanged.
            setGridFontSetting(this);
        }

        private void Program_OnFonChanged(object sender, FontSettingEventArgs e)
        {
            // Only the child recorded as last active by FormChild_Activated follows a font change;
            // the other open children keep their grid fonts.
            if (Program.LastActiveForm == this)
            { setGridFontSetting(this); }
        }

        public void setGridFontSetting(Control parentControl)
        {
            // Depth-first walk: nested containers are searched before the control itself is
            // tested, so grids at any depth are reached. Types are compared exactly, so a class
            // derived from GridEXAdv or GridEX is not matched.
            foreach (Control c in parentControl.Controls)
            {
                if (c.Controls.Count > 0)
                    setGridFontSetting(c);

                if (c.GetType() == typeof(GridEXAdv))
                {
                    GridEXAdv tmpGrid = c as GridEXAdv;
                    tmpGrid.Font = Program.CurrentFontSetting.FontType;
                    tmpGrid.GridEX1.Font = Program.CurrentFontSetting.FontType;

                    // Auto-sizing by all cells, followed by AutoSizeColumns, recomputes the column
                    // widths for the new font.
                    tmpGrid.GridEX1.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCells;
                    tmpGrid.GridEX1.RowFormatStyle.Font = Program.CurrentFontSetting.FontType;
                    tmpGrid.GridEX1.HeaderFormatStyle.Font = Program.CurrentFontSetting.FontType;
                    tmpGrid.GridEX1.AutoSizeColumns();

                    // When RootTable is null, the table-level styles are skipped and only the
                    // grid-level fonts above are changed.
                    if (tmpGrid.GridEXObject.RootTable != null)
                    {
                        tmpGrid.GridEXObject.RootTable.RowFormatStyle.Font = Program.CurrentFontSetting.FontType;

                        if (tmpGrid.GridEXObject.RootTable.Columns.Count > 0)
                            for (int i = 0; i < tmpGrid.GridEXObject.RootTable.Columns.Count; i++)
                            {
                                // Only columns with a nonzero CellStyle.FontSize take the new
                                // size; columns at 0 are left as they are.
                                if (tmpGrid.GridEXObject.RootTable.Columns[i].CellStyle.FontSize != 0)
                                    tmpGrid.GridEXObject.RootTable.Columns[i].CellStyle.FontSize = Program.CurrentFontSetting.FontType.Size;
                            }
                    }
                }
                else if (c.GetType() == typeof(Janus.Windows.GridEX.GridEX))
                {
                    // Plain GridEX controls get the same treatment, with the row header style set
                    // as well but without an AutoSizeColumns call.
                    Janus.Windows.GridEX.GridEX tmpGrid = c as Janus.Windows.GridEX.GridEX;
                    tmpGrid.Font = Program.CurrentFontSetting.FontType;

                    tmpGrid.HeaderFormatStyle.Font = Program.CurrentFontSetting.FontType;
                    tmpGrid.RowHeaderFormatStyle.Font = Program.CurrentFontSetting.FontType;
                    tmpGrid.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCells;
                    if (tmpGrid.RootTable != null)
                    {
                        tmpGrid.RootTable.RowFormatStyle.Font = Program.CurrentFontSetting.FontType;

                        tmpGrid.RootTable.HeaderFormatStyle.Font = Program.CurrentFontSetting.FontType;
                        if (tmpGrid.RootTable.Columns.Count > 0)
                            for (int i = 0; i < tmpGrid.RootTable.Columns.Count; i++)
                            {
                                if (tmpGrid.RootTable.Columns[i].CellStyle.FontSize != 0)
                                    tmpGrid.RootTable.Columns[i].CellStyle.FontSize = Program.CurrentFontSetting.FontType.Size;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any locker is locked; with the list still empty before Load, it
        /// returns false.
        /// </summary>
        private Boolean isLockerLocked()
        {
            Boolean isLocked = false;
            for (int i = 0; i < allLocker.Count; i++)
            {
                if (allLocker[i].IsLocked)
                {
                    isLocked = true;
                    break;
                }
            }
            return isLocked;
        }

        private void locker_OnLockedStateChanged(object sender, LockerLockedEventArgs e)
        {
            // Recomputes the state from all lockers rather than reading e, because the form counts
            // as locked while any one corner is locked.
            modeLocked(isLockerLocked());
        }

        private void FormChild_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaches from the static program event so the closed form stops reacting to font
            // changes, then unhooks and disposes the eight lockers.
            Program.OnFonChanged -= new EventHandler<FontSettingEventArgs>(Program_OnFonChanged);
            for (int i = 0; i < allLocker.Count; i++)
            {
                allLocker[i].OnLockedStateChanged -= locker_OnLockedStateChanged;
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

        #region Property
        /// <summary>
        /// Like the other new members below, this hides the Form member only for callers holding a
        /// FormChild reference; code using a Form or Control reference reaches the base member
        /// directly. The text goes to both the title label and base.Text.
        /// </summary>
        public new String Text
        {
            get { return labelDisplay.Text; }
            set { labelDisplay.Text = value; base.Text = value; }
        }
        /// <summary>
        /// The visibility of the custom button label is the value this property reports; the base
        /// property is kept in step as well.
        /// </summary>
        public new Boolean MaximizeBox
        {
            get { return labelMaximize.Visible; }
            set { labelMaximize.Visible = value; base.MaximizeBox = value; }
        }
        public new Boolean MinimizeBox
        {
            get { return labelMinimize.Visible; }
            set { labelMinimize.Visible = value; base.MinimizeBox = value; }
        }
        /// <summary>
        /// Hides or shows all three window buttons at once through the MaximizeBox and MinimizeBox
        /// properties above; the lock button is not affected.
        /// </summary>
        public new Boolean ControlBox
        {
            get { return labelClose.Visible; }
            set { labelClose.Visible = value; MaximizeBox = value; MinimizeBox = value; base.ControlBox = value; }
        }
        /// <summary>
        /// Rounds toward zero to a multiple of 4 by integer division: 103 becomes 100, and -5
        /// becomes -4 rather than -8. Left, Height and Width below do the same.
        /// </summary>
        public new int Top
        {
            get { return base.Top; }
            set
            {
                int tempTop = value / 4 * 4;
                base.Top = tempTop;
            }
        }
        public new int Left
        {
            get { return base.Left; }
            set
            {
                int tempLeft = value / 4 * 4;
                base.Left = tempLeft;
            }
        }
        public new int Height
        {
            get { return base.Height; }
            set
            {
                int tempHeight = value / 4 * 4;
                base.Height = tempHeight;
            }
        }
        public new int Width
        {
            get { return base.Width; }
            set
            {
                int tempWidth = value / 4 * 4;
                base.Width = tempWidth;
            }
        }
        #endregion

        #region Public Function
        /// <summary>
        /// Makes one Locker.Lock or Locker.Unlock call per corner; any state change a locker then
        /// raises reaches modeLocked through the subscription made in Load.
        /// </summary>
        public void SetAllLockerStatus(Boolean lockStatus)
        {
            for (int i = 0; i < allLocker.Count; i++)
            {
                if (lockStatus)
                    Locker.Lock(allLocker[i]);
                else
                    Locker.Unlock(allLocker[i]);
            }
        }

        /// <summary>
        /// Requires an MdiParent whose MainMenuStrip holds at least one item; otherwise the access
        /// throws. Each call removes the current first item of that menu.
        /// </summary>
        public void MaximizeFormChild()
        {
            this.WindowState = FormWindowState.Maximized;
            Form MDIFormMain = this.MdiParent;
            MDIFormMain.MainMenuStrip.Items.RemoveAt(0);
        }
        #endregion


        #region Move Window Panel
        /// <summary>
        /// True between MouseDown and MouseUp on the title bar or its label; timerMove_Tick gives
        /// moving priority over any resize.
        /// </summary>
        bool movingState;
        private void panelTop_MouseDown(object sender, MouseEventArgs e)
        {
            movingState = true;
            xPos = e.Location.X;
            yPos = e.Location.Y;
            xOrigin = this.Left;
            yOrigin = this.Top;
            xDelta = 0;
            yDelta = 0;
            // Raises this child above its siblings as soon as a drag starts.
            this.BringToFront();
        }

        private void labelDisplay_MouseDown(object sender, MouseEventArgs e)
        {
            // The label inside the title bar forwards its events here. Its coordinates are
            // relative to the label, but press and move both use that label, so the offset still
            // comes out right.
            panelTop_MouseDown(null, e);
        }

        private void panelTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (movingState)
            {
                // The bar moves with the form on each tick, so after a step the pointer's position
                // in the bar holds only the part not yet applied. Example: pressed at X 50 with
                // Left 100 and dragged 13 right, e.X 63 gives xDelta 13. The tick then sets Left
                // to 112, and the next move at the same screen point reads e.X 51, giving xDelta
                // 1.
                xDelta = e.Location.X - xPos;
                yDelta = e.Location.Y - yPos;
            }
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
        #endregion

        #region Resize Window Panel
        bool resizeWidthState;
        bool resizeHeightState;

        private void panelRight_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a right-edge width drag; here xOrigin holds the width, not the left position.
            resizeWidthState = true;
            xPos = e.Location.X;
            xOrigin = this.Width;
            xDelta = 0;
        }

        private void panelBottom_MouseDown(object sender, MouseEventArgs e)
        {
            resizeHeightState = true;
            yPos = e.Location.Y;
            yOrigin = this.Height;
            yDelta = 0;
        }

        private void panelRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (resizeWidthState)
            {
                // The edge moves with the form, so e.X minus the press point is the width still to
                // add. Example: pressed at X 1 on a width of 224 and dragged to X 11 gives xDelta
                // 10, and the tick sets Width to 234 / 4 * 4 = 232.
                xDelta = e.Location.X - xPos;
            }
        }

        private void panelBottom_MouseMove(object sender, MouseEventArgs e)
        {
            if (resizeHeightState)
            {
                yDelta = e.Location.Y - yPos;
            }
        }

        private void panelRight_MouseUp(object sender, MouseEventArgs e)
        {
            resizeWidthState = false;
        }

        private void panelBottom_MouseUp(object sender, MouseEventArgs e)
        {
            resizeHeightState = false;
        }

        #endregion

        /// <summary>
        /// Set by modeLocked while any corner is locked; it blocks the timer's resize branches but
        /// not moving.
        /// </summary>
        Boolean InhibitResize;
        /// <summary>
        /// Runs on the designer's timer, which is enabled from the start at the default 100 ms
        /// interval, so timer-driven drags advance at that rate.
        /// </summary>
        private void timerMove_Tick(object sender, EventArgs e)
        {
            // The custom title bar is hidden while maximized and shown again once the window is
            // back to normal; a minimized window leaves it as it was.
            if (WindowState == FormWindowState.Maximized && panelTop.Visible)
            { panelTop.Visible = false; }
            if (WindowState == FormWindowState.Normal && panelTop.Visible == false)
            { panelTop.Visible = true; }

            // Branches are checked in order: moving wins, then the diagonal case, which needs both
            // resize flags, then width alone, then height alone.
            if (movingState)
            {
                // The Left and Top setters round again; the result becomes the new origin and the
                // offset is cleared, so any unapplied remainder comes back through the next
                // MouseMove.
                this.Left = (xOrigin + xDelta) / 4 * 4;
                this.Top = (yOrigin + yDelta) / 4 * 4;
                xOrigin = this.Left;
                yOrigin = this.Top;
                xDelta = 0;
                yDelta = 0;
            }
            else if (resizeHeightState && resizeWidthState && InhibitResize == false)
            {
                // Diagonal resize from the bottom-right corner panels sets the height first, then
                // the width, each rounded down and rebased like the single-edge cases.
                int tempHeight = (yOrigin + yDelta) / 4 * 4;
                this.Height = tempHeight;
                yOrigin = this.Height;
                yDelta = 0;
                int tempWidth = (xOrigin + xDelta) / 4 * 4;
                this.Width = tempWidth;
                xOrigin = this.Width;
                xDelta = 0;
            }
            else if (resizeWidthState && InhibitResize == false)
            {
                int tempWidth = (xOrigin + xDelta) / 4 * 4;
                this.Width = tempWidth;
                xOrigin = this.Width;
                xDelta = 0;
            }
            else if (resizeHeightState && InhibitResize == false)
            {
                int tempHeight = (yOrigin + yDelta) / 4 * 4;
                this.Height = tempHeight;
                yOrigin = this.Height;
                yDelta = 0;
            }
        }

        #region Auto Align Locked
        /// <summary>
        /// Keeps each form attached to a locked corner in place beside this one. artifactForm is
        /// typed Form, so its Left and Top setters are the plain Control ones without the 4-pixel
        /// rounding. Each coordinate is written only when it differs. Only location changes run
        /// this, so a resize from the right or bottom edge, which leaves Location unchanged, does
        /// not realign attached forms.
        /// </summary>
        private void FormChild_LocationChanged(object sender, EventArgs e)
        {
            // RT places the attached form against the right edge with the top edges aligned.
            if (RT != null && RT.IsLocked == true)
            {
                Form artifactForm = RT.LockedTo.Artifact.FindForm();
                if (artifactForm.Left != this.Right)
                {
                    artifactForm.Left = this.Right;
                }
                if (artifactForm.Top != this.Top)
                {
                    artifactForm.Top = this.Top;
                }
            }

            // RB places the attached form against the right edge with the bottom edges aligned.
            // Example: this form at Top 100 with Height 200 and an attached form 80 high gives the
            // attached form a Top of 220.
            if (RB != null && RB.IsLocked == true)
            {
                Form artifactForm = RB.LockedTo.Artifact.FindForm();
                if (artifactForm.Left != this.Right)
                {
                    artifactForm.Left = this.Right;
                }
                int tmpTop = this.Top + this.Height - artifactForm.Height;
                if (artifactForm.Top != tmpTop)
                {
                    artifactForm.Top = tmpTop;
                }
            }

            // LT and LB place the attached form on the left, its Right meeting this form's Left,
            // aligned at the top or the bottom.
            if (LT != null && LT.IsLocked == true)
            {
                Form artifactForm = LT.LockedTo.Artifact.FindForm();
                int temp = this.Left - artifactForm.Width;
                if (artifactForm.Left != temp)
                {
                    artifactForm.Left = temp;
                }
                if (artifactForm.Top != this.Top)
                {
                    artifactForm.Top = this.Top;
                }
            }

            if (LB != null && LB.IsLocked == true)
            {
                Form artifactForm = LB.LockedTo.Artifact.FindForm();
                int temp = this.Left - artifactForm.Width;
                if (artifactForm.Left != temp)
                {
                    artifactForm.Left = temp;
                }
                temp = this.Top + this.Height - artifactForm.Height;
                if (artifactForm.Top != temp)
                {
                    artifactForm.Top = temp;
                }
            }

            // BR and BL place the attached form below, its Top at this form's Bottom, aligned on
            // the right or the left edge.
            if (BR != null && BR.IsLocked == true)
            {
                Form artifactForm = BR.LockedTo.Artifact.FindForm();
                if (artifactForm.Top != this.Bottom)
                {
                    artifactForm.Top = this.Bottom;
                }
                int temp = this.Left + this.Width - artifactForm.Width;
                if (artifactForm.Left != temp)
                {
                    artifactForm.Left = temp;
                }
            }

            if (BL != null && BL.IsLocked == true)
            {
                Form artifactForm = BL.LockedTo.Artifact.FindForm();
                if (artifactForm.Top != this.Bottom)
                {
                    artifactForm.Top = this.Bottom;
                }
                if (artifactForm.Left != this.Left)
                {
                    artifactForm.Left = this.Left;
                }
            }

            // TR and TL place the attached form above, its Bottom at this form's Top, aligned on
            // the right or the left edge.
            if (TR != null && TR.IsLocked == true)
            {
                Form artifactForm = TR.LockedTo.Artifact.FindForm();
                int temp = this.Top - artifactForm.Height;
                if (artifactForm.Top != temp)
                {
                    artifactForm.Top = temp;
                }
                temp = this.Left + this.Width - artifactForm.Width;
                if (artifactForm.Left != temp)
                {
                    artifactForm.Left = temp;
                }
            }

            if (TL != null && TL.IsLocked == true)
            {
                Form artifactForm = TL.LockedTo.Artifact.FindForm();
                int temp = this.Top - artifactForm.Height;
                if (artifactForm.Top != temp)
                {
                    artifactForm.Top = temp;
                }
                if (artifactForm.Left != this.Left)
                {
                    artifactForm.Left = this.Left;
                }
            }
        }
        #endregion

        #region Resize Left Panel
        /// <summary>
        /// True while the left edge is pressed; unlike the right and bottom edges, left resizing
        /// does not check InhibitResize.
        /// </summary>
        bool left;

        private void panelLeft_MouseDown(object sender, MouseEventArgs e)
        {
            left = true;
        }

        /// <summary>
        /// Applied at once on every mouse move, not by the timer. e.X is the pointer offset from
        /// the left border, so the width shrinks by it and the window shifts by the width actually
        /// removed. Location is set through the base property, while Width goes through this
        /// class's rounding setter.
        /// </summary>
        private void panelLeft_MouseMove(object sender, MouseEventArgs e)
        {
            if (left)
            {
                int oldWidth = this.Width;
                // Example: a width of 224 with the pointer 7 left of the border (e.X -7) gives
                // 231, rounded to 228, so the form shifts left by 4. If FormChild_Resize raises
                // the width to its minimum, the shift still matches, because it uses the width
                // read back.
                this.Width -= e.X;
                this.Location = new Point(this.Location.X + oldWidth - this.Width, this.Location.Y);
            }
        }

        private void panelLeft_MouseUp(object sender, MouseEventArgs e)
        {
            left = false;
        }
        #endregion

        #region Resize Top Panel
        /// <summary>
        /// True while the thin strip at the very top (panel3) is pressed; like the left edge, it
        /// resizes directly and does not check InhibitResize.
        /// </summary>
        bool top;

        private void panel3_MouseDown(object sender, MouseEventArgs e)
        {
            top = true;
        }

        private void panel3_MouseMove(object sender, MouseEventArgs e)
        {
            if (top)
            {
                Point p = this.Location;
                // Skips the step unless the new top, Location.Y plus e.Y, stays above 0 in the
                // parent's coordinates.
                if (p.Y + e.Y > 0)
                {
                    int oldHeight = this.Height;
                    // Height shrinks by e.Y and is rounded by the setter; the form then moves down
                    // by the height actually removed, so the bottom edge stays put. Example:
                    // Height 220 with e.Y 5 gives 212 and a move of 8.
                    this.Height -= e.Y;
                    this.Location = new Point(this.Location.X, this.Location.Y + oldHeight - this.Height);
                }
            }
        }

        private void panel3_MouseUp(object sender, MouseEventArgs e)
        {
            top = false;
        }

        #endregion

        #region Resize Diagonal Panel
        /// <summary>
        /// Shared by the two bottom-right corner panels. Sets the diagonal cursor while the pointer
        /// is over them and, during a drag, records both offsets for the timer's diagonal branch.
        /// </summary>
        private void panDiagResize_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.SizeNWSE;
            if (resizeWidthState && resizeWidthState == true)
            {
                xDelta = e.Location.X - xPos;
                yDelta = e.Location.Y - yPos;
            }
        }

        /// <summary>
        /// Ends width and height dragging together.
        /// </summary>
        private void panDiagResize_MouseUp(object sender, MouseEventArgs e)
        {
            resizeWidthState = resizeHeightState = false;
        }

        /// <summary>
        /// Combines the set-up of panelRight_MouseDown and panelBottom_MouseDown, measured in the
        /// corner panel's own coordinates.
        /// </summary>
        private void panDiagResize_MouseDown(object sender, MouseEventArgs e)
        {
            resizeWidthState = true;
            xPos = e.Location.X;
            xOrigin = this.Width;
            xDelta = 0;

            resizeHeightState = true;
            yPos = e.Location.Y;
            yOrigin = this.Height;
            yDelta = 0;
        }
        #endregion

        /// <summary>
        /// Moves the form flush against the nearest sibling edge; the Left and Top setters then
        /// round the value down to a multiple of 4.
        /// </summary>
        private void snapLeftToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.Left = findLeftNearestSnap();
        }

        private void snapTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Top = findTopNearestSnap();
        }

        /// <summary>
        /// Returns the largest Right among MDI siblings that share rows with this form and lie
        /// wholly to its left, or 0 when there is none. This form itself is excluded by the Right
        /// &lt;= Left test. Requires an MdiParent.
        /// </summary>
        private Int32 findLeftNearestSnap()
        {
            Form[] listMdi = MdiParent.MdiChildren;
            int xLeftSnap = 0;
            for (int i = 0; i < listMdi.Length; i++)
            {
                if (IsHorizontalCollide(this, listMdi[i])
                    && listMdi[i].Right <= this.Left
                    && xLeftSnap < listMdi[i].Right)
                {
                    xLeftSnap = listMdi[i].Right;
                }
            }
            return xLeftSnap;
        }

        /// <summary>
        /// Mirror of findLeftNearestSnap: returns the smallest Left among row-sharing siblings
        /// lying wholly to the right. It starts from the client width of the parent control, so
        /// with no such sibling the form fills to that edge.
        /// </summary>
        private Int32 findRightNearestSnap()
        {
            int xRightSnap = this.Parent.ClientSize.Width;
            Form[] listMdi = MdiParent.MdiChildren;
            for (int i = 0; i < listMdi.Length; i++)
            {
                if (IsHorizontalCollide(this, listMdi[i])
                    && listMdi[i].Left >= this.Right
                    && xRightSnap > listMdi[i].Left)
                {
                    xRightSnap = listMdi[i].Left;
                }
            }
            return xRightSnap;
        }

        /// <summary>
        /// Vertical counterpart: returns the largest Bottom among siblings that share columns with
        /// this form and lie wholly above it, or 0.
        /// </summary>
        private Int32 findTopNearestSnap()
        {
            Form[] listMdi = MdiParent.MdiChildren;
            int yTopSnap = 0;
            for (int i = 0; i < listMdi.Length; i++)
            {
                if (IsVerticalCollide(this, listMdi[i])
                    && listMdi[i].Bottom <= Top
                    && yTopSnap < listMdi[i].Bottom)
                {
                    yTopSnap = listMdi[i].Bottom;
                }
            }
            return yTopSnap;
        }

        /// <summary>
        /// Returns the smallest Top among column-sharing siblings lying wholly below this form,
        /// defaulting to the parent control's client height.
        /// </summary>
        private Int32 findBottomNearestSnap()
        {
            int yBottomSnap = this.Parent.ClientSize.Height;
            Form[] listMdi = MdiParent.MdiChildren;
            for (int i = 0; i < listMdi.Length; i++)
            {
                if (IsVerticalCollide(this, listMdi[i])
                    && listMdi[i].Top >= this.Bottom
                    && yBottomSnap > listMdi[i].Top)
                {
                    yBottomSnap = listMdi[i].Top;
                }
            }
            return yBottomSnap;
        }

        /// <summary>
        /// True when the two windows' vertical spans from Top up to Bottom overlap, which the four
        /// cases cover between them; touching edges do not count. Example: rows 0 to 100 against
        /// 100 to 200 give false, against 99 to 200 give true.
        /// </summary>
        private Boolean IsHorizontalCollide(Form window1, Form window2)
        {
            if (window1.Bottom >= window2.Bottom && window2.Bottom > window1.Top)
            {
                return true;
            }
            else if (window1.Bottom > window2.Top && window2.Top >= window1.Top)
            {
                return true;
            }
            else if (window2.Bottom >= window1.Bottom && window1.Bottom > window2.Top)
            {
                return true;
            }
            else if (window2.Bottom > window1.Top && window1.Top >= window2.Top)
            {
                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// Applies the same overlap test to the horizontal spans from Left up to Right, which marks
        /// siblings that share columns with this form.
        /// </summary>
        private Boolean IsVerticalCollide(Form window1, Form window2)
        {
            if (window1.Left <= window2.Left && window2.Left < window1.Right)
            {
                return true;
            }
            else if (window1.Left < window2.Right && window2.Right <= window1.Right)
            {
                return true;
            }
            else if (window2.Left <= window1.Left && window1.Left < window2.Right)
            {
                return true;
            }
            else if (window2.Left < window1.Right && window1.Right <= window2.Right)
            {
                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// The value returned by InputValueUI.Execute, which starts from the current size, is
        /// rounded down to a multiple of 4 here and again by the setter; FormChild_Resize then
        /// applies the minimum.
        /// </summary>
        private void setFormWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Width = InputValueUI.Execute("Set Width", this.Width) / 4 * 4;
        }

        private void setFormHeightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Height = InputValueUI.Execute("Set Height", this.Height) / 4 * 4;
        }

        /// <summary>
        /// Stretches the right edge toward the nearest snap point while keeping Left; the Width
        /// setter rounds the result down, so the form can stop up to 3 pixels short.
        /// </summary>
        private void fillToRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Width = findRightNearestSnap() - this.Left;
        }

        /// <summary>
        /// Stretches the bottom edge the same way while keeping Top, with the same rounding down of
        /// Height.
        /// </summary>
        private void fillToBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Height = findBottomNearestSnap() - this.Top;
        }

        /// <summary>
        /// Toggles one corner: the clicked panel's Tag must hold its Locker, which is locked when
        /// LockedTo is null and unlocked otherwise.
        /// </summary>
        private void panelLocker_Click(object sender, EventArgs e)
        {
            Panel s = (Panel)sender;
            Locker l = (Locker)s.Tag;
            if (l.LockedTo == null)
            {
                Locker.Lock(l);
                return;
            }
            Locker.Unlock(l);
        }

        /// <summary>
        /// Called with true while any corner is locked: hides the maximize and close buttons, swaps
        /// the lock button image and stops timer resizing. The menu part then hides each entry that
        /// would move or size an edge that has a locked corner on it.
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

            // Snap left needs both left-edge corners free and Snap top both top-edge corners free.
            // The width entries need every locker at the right side (RT, RB, TR, BR) free, and the
            // height entries every one at the bottom (BR, BL, RB, LB). These fields are read
            // directly, so this relies on FormChild_Load having run.
            snapLeftToolStripMenuItem.Visible = (!LT.IsLocked && !LB.IsLocked);
            snapTopToolStripMenuItem.Visible = (!TR.IsLocked && !TL.IsLocked);
            fillToRightToolStripMenuItem.Visible = (!RT.IsLocked && !RB.IsLocked && !TR.IsLocked && !BR.IsLocked);
            setFormWidthToolStripMenuItem.Visible = (!RT.IsLocked && !RB.IsLocked && !TR.IsLocked && !BR.IsLocked);
            fillToBottomToolStripMenuItem.Visible = (!BR.IsLocked && !BL.IsLocked && !RB.IsLocked && !LB.IsLocked);
            setFormHeightToolStripMenuItem.Visible = (!BR.IsLocked && !BL.IsLocked && !RB.IsLocked && !LB.IsLocked);
        }

        #region Top Panel
        private void labelClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void labelMaximize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void labelMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// All or nothing: if any corner is locked, all eight are unlocked; otherwise all eight are
        /// locked. A single locked corner out of eight therefore makes the click unlock.
        /// </summary>
        private void labelLock_Click(object sender, EventArgs e)
        {
            Boolean isLocked = isLockerLocked();
            for (int i = 0; i < allLocker.Count; i++)
            {
                if (isLocked)
                    Locker.Unlock(allLocker[i]);
                else
                    Locker.Lock(allLocker[i]);
            }
        }
        #endregion
        /// <summary>
        /// While any corner is locked, calls Focus on the form holding each locker's Artifact, then
        /// records this form as the one that follows font changes.
        /// </summary>
        private void FormChild_Activated(object sender, EventArgs e)
        {
            Boolean isLocked = isLockerLocked();
            for (int i = 0; i < allLocker.Count; i++)
            {
                if (isLocked) allLocker[i].Artifact.FindForm().Focus();
            }
            Program.LastActiveForm = this;
        }
        
        private void FormChild_ResizeEnd(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Enforces a minimum size, skipped while minimized. The setters round, so the width floor
        /// of 100 stays 100, but the height floor of 50 is stored as 48, and the next Resize finds
        /// nothing left to change.
        /// </summary>
        private void FormChild_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized) return;
            if (this.Height < 50)
                this.Height = 50;
            if (this.Width < 100)
                this.Width = 100;
        }
      
    }
}
