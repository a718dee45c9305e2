namespace TALRANIA.Net.FormChild
{
    partial class FormChild
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerMove = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStripLayout = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.snapTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.snapLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillToRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillToBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setFormWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setFormHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelTopLeft = new System.Windows.Forms.Panel();
            this.panelTopRight = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.panelBottomRight = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelRightBottom = new System.Windows.Forms.Panel();
            this.panelRightTop = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelLeftBottom = new System.Windows.Forms.Panel();
            this.panelLeftTop = new System.Windows.Forms.Panel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelLock = new System.Windows.Forms.Label();
            this.labelMinimize = new System.Windows.Forms.Label();
            this.labelMaximize = new System.Windows.Forms.Label();
            this.labelClose = new System.Windows.Forms.Label();
            this.labelDisplay = new System.Windows.Forms.Label();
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
            this.timerMove.Tick += new System.EventHandler(this.timerMove_Tick);
            // 
            // contextMenuStripLayout
            // 
            this.contextMenuStripLayout.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.snapTopToolStripMenuItem,
            this.snapLeftToolStripMenuItem,
            this.fillToRightToolStripMenuItem,
            this.fillToBottomToolStripMenuItem,
            this.setFormWidthToolStripMenuItem,
            this.setFormHeightToolStripMenuItem});
            this.contextMenuStripLayout.Name = "contextMenuStripLayout";
            this.contextMenuStripLayout.Size = new System.Drawing.Size(149, 136);
            // 
            // snapTopToolStripMenuItem
            // 
            this.snapTopToolStripMenuItem.Name = "snapTopToolStripMenuItem";
            this.snapTopToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.snapTopToolStripMenuItem.Text = "Snap top";
            this.snapTopToolStripMenuItem.Click += new System.EventHandler(this.snapTopToolStripMenuItem_Click);
            // 
            // snapLeftToolStripMenuItem
            // 
            this.snapLeftToolStripMenuItem.Name = "snapLeftToolStripMenuItem";
            this.snapLeftToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.snapLeftToolStripMenuItem.Text = "Snap left";
            this.snapLeftToolStripMenuItem.Click += new System.EventHandler(this.snapLeftToolStripMenuItem_Click_1);
            // 
            // fillToRightToolStripMenuItem
            // 
            this.fillToRightToolStripMenuItem.Name = "fillToRightToolStripMenuItem";
            this.fillToRightToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.fillToRightToolStripMenuItem.Text = "Fill to right";
            this.fillToRightToolStripMenuItem.Click += new System.EventHandler(this.fillToRightToolStripMenuItem_Click);
            // 
            // fillToBottomToolStripMenuItem
            // 
            this.fillToBottomToolStripMenuItem.Name = "fillToBottomToolStripMenuItem";
            this.fillToBottomToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.fillToBottomToolStripMenuItem.Text = "Fill to bottom";
            this.fillToBottomToolStripMenuItem.Click += new System.EventHandler(this.fillToBottomToolStripMenuItem_Click);
            // 
            // setFormWidthToolStripMenuItem
            // 
            this.setFormWidthToolStripMenuItem.Name = "setFormWidthToolStripMenuItem";
            this.setFormWidthToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.setFormWidthToolStripMenuItem.Text = "Set form width";
            this.setFormWidthToolStripMenuItem.Click += new System.EventHandler(this.setFormWidthToolStripMenuItem_Click);
            // 
            // setFormHeightToolStripMenuItem
            // 
            this.setFormHeightToolStripMenuItem.Name = "setFormHeightToolStripMenuItem";
            this.setFormHeightToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.setFormHeightToolStripMenuItem.Text = "Set form height";
            this.setFormHeightToolStripMenuItem.Click += new System.EventHandler(this.setFormHeightToolStripMenuItem_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Controls.Add(this.panelTopLeft);
            this.panel3.Controls.Add(this.panelTopRight);
            this.panel3.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(224, 2);
            this.panel3.TabIndex = 6;
            this.panel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseMove);
            this.panel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseDown);
            this.panel3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseUp);
            // 
            // panelTopLeft
            // 
            this.panelTopLeft.BackColor = System.Drawing.Color.Red;
            this.panelTopLeft.Cursor = System.Windows.Forms.Cursors.NoMoveVert;
            this.panelTopLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTopLeft.Location = new System.Drawing.Point(0, 0);
            this.panelTopLeft.Name = "panelTopLeft";
            this.panelTopLeft.Size = new System.Drawing.Size(20, 2);
            this.panelTopLeft.TabIndex = 2;
            this.panelTopLeft.Click += new System.EventHandler(this.panelLocker_Click);
            // 
            // panelTopRight
            // 
            this.panelTopRight.BackColor = System.Drawing.Color.Red;
            this.panelTopRight.Cursor = System.Windows.Forms.Cursors.NoMoveVert;
            this.panelTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopRight.Location = new System.Drawing.Point(204, 0);
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(20, 2);
            this.panelTopRight.TabIndex = 1;
            this.panelTopRight.Click += new System.EventHandler(this.panelLocker_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.SteelBlue;
            this.panelBottom.Controls.Add(this.panelBottomLeft);
            this.panelBottom.Controls.Add(this.panelBottomRight);
            this.panelBottom.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 215);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(224, 2);
            this.panelBottom.TabIndex = 8;
            this.panelBottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelBottom_MouseMove);
            this.panelBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBottom_MouseDown);
            this.panelBottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelBottom_MouseUp);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.BackColor = System.Drawing.Color.Red;
            this.panelBottomLeft.Cursor = System.Windows.Forms.Cursors.NoMoveVert;
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(20, 2);
            this.panelBottomLeft.TabIndex = 2;
            this.panelBottomLeft.Click += new System.EventHandler(this.panelLocker_Click);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.BackColor = System.Drawing.Color.Red;
            this.panelBottomRight.Cursor = System.Windows.Forms.Cursors.NoMoveVert;
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Location = new System.Drawing.Point(204, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(20, 2);
            this.panelBottomRight.TabIndex = 1;
            this.panelBottomRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panDiagResize_MouseMove);
            this.panelBottomRight.Click += new System.EventHandler(this.panelLocker_Click);
            this.panelBottomRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panDiagResize_MouseDown);
            this.panelBottomRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panDiagResize_MouseUp);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.SteelBlue;
            this.panelRight.Controls.Add(this.panelRightBottom);
            this.panelRight.Controls.Add(this.panelRightTop);
            this.panelRight.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(222, 22);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(2, 193);
            this.panelRight.TabIndex = 9;
            this.panelRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelRight_MouseMove);
            this.panelRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRight_MouseDown);
            this.panelRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelRight_MouseUp);
            // 
            // panelRightBottom
            // 
            this.panelRightBottom.BackColor = System.Drawing.Color.Red;
            this.panelRightBottom.Cursor = System.Windows.Forms.Cursors.NoMoveHoriz;
            this.panelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRightBottom.Location = new System.Drawing.Point(0, 173);
            this.panelRightBottom.Name = "panelRightBottom";
            this.panelRightBottom.Size = new System.Drawing.Size(2, 20);
            this.panelRightBottom.TabIndex = 1;
            this.panelRightBottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panDiagResize_MouseMove);
            this.panelRightBottom.Click += new System.EventHandler(this.panelLocker_Click);
            this.panelRightBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panDiagResize_MouseDown);
            this.panelRightBottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panDiagResize_MouseUp);
            // 
            // panelRightTop
            // 
            this.panelRightTop.BackColor = System.Drawing.Color.Red;
            this.panelRightTop.Cursor = System.Windows.Forms.Cursors.NoMoveHoriz;
            this.panelRightTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightTop.Location = new System.Drawing.Point(0, 0);
            this.panelRightTop.Name = "panelRightTop";
            this.panelRightTop.Size = new System.Drawing.Size(2, 20);
            this.panelRightTop.TabIndex = 0;
            this.panelRightTop.Click += new System.EventHandler(this.panelLocker_Click);
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.SteelBlue;
            this.panelLeft.Controls.Add(this.panelLeftBottom);
            this.panelLeft.Controls.Add(this.panelLeftTop);
            this.panelLeft.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 22);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(2, 193);
            this.panelLeft.TabIndex = 10;
            this.panelLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelLeft_MouseMove);
            this.panelLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelLeft_MouseDown);
            this.panelLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelLeft_MouseUp);
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.BackColor = System.Drawing.Color.Red;
            this.panelLeftBottom.Cursor = System.Windows.Forms.Cursors.NoMoveHoriz;
            this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLeftBottom.Location = new System.Drawing.Point(0, 173);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new System.Drawing.Size(2, 20);
            this.panelLeftBottom.TabIndex = 2;
            this.panelLeftBottom.Click += new System.EventHandler(this.panelLocker_Click);
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.BackColor = System.Drawing.Color.Red;
            this.panelLeftTop.Cursor = System.Windows.Forms.Cursors.NoMoveHoriz;
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new System.Drawing.Size(2, 20);
            this.panelLeftTop.TabIndex = 1;
            this.panelLeftTop.Click += new System.EventHandler(this.panelLocker_Click);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.SteelBlue;
            this.panelTop.BackgroundImage = global::TALRANIA.Net.Properties.Resources.band;
            this.panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelTop.ContextMenuStrip = this.contextMenuStripLayout;
            this.panelTop.Controls.Add(this.labelLock);
            this.panelTop.Controls.Add(this.labelMinimize);
            this.panelTop.Controls.Add(this.labelMaximize);
            this.panelTop.Controls.Add(this.labelClose);
            this.panelTop.Controls.Add(this.labelDisplay);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 2);
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.panelTop.Size = new System.Drawing.Size(224, 20);
            this.panelTop.TabIndex = 7;
            this.panelTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseMove);
            this.panelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseDown);
            this.panelTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseUp);
            // 
            // labelLock
            // 
            this.labelLock.BackColor = System.Drawing.Color.Transparent;
            this.labelLock.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelLock.Image = global::TALRANIA.Net.Properties.Resources.lockRed;
            this.labelLock.Location = new System.Drawing.Point(142, 1);
            this.labelLock.Name = "labelLock";
            this.labelLock.Size = new System.Drawing.Size(20, 18);
            this.labelLock.TabIndex = 11;
            this.labelLock.Text = "   ";
            this.labelLock.Click += new System.EventHandler(this.labelLock_Click);
            // 
            // labelMinimize
            // 
            this.labelMinimize.BackColor = System.Drawing.Color.Transparent;
            this.labelMinimize.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelMinimize.Image = global::TALRANIA.Net.Properties.Resources.minimizeWindow;
            this.labelMinimize.Location = new System.Drawing.Point(162, 1);
            this.labelMinimize.Name = "labelMinimize";
            this.labelMinimize.Size = new System.Drawing.Size(20, 18);
            this.labelMinimize.TabIndex = 10;
            this.labelMinimize.Text = "   ";
            this.labelMinimize.Click += new System.EventHandler(this.labelMinimize_Click);
            // 
            // labelMaximize
            // 
            this.labelMaximize.BackColor = System.Drawing.Color.Transparent;
            this.labelMaximize.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelMaximize.Image = global::TALRANIA.Net.Properties.Resources.maximizeWindowNew;
            this.labelMaximize.Location = new System.Drawing.Point(182, 1);
            this.labelMaximize.Name = "labelMaximize";
            this.labelMaximize.Size = new System.Drawing.Size(20, 18);
            this.labelMaximize.TabIndex = 9;
            this.labelMaximize.Text = "   ";
            this.labelMaximize.Click += new System.EventHandler(this.labelMaximize_Click);
            // 
            // labelClose
            // 
            this.labelClose.BackColor = System.Drawing.Color.Transparent;
            this.labelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelClose.Image = global::TALRANIA.Net.Properties.Resources.closeWindow;
            this.labelClose.Location = new System.Drawing.Point(202, 1);
            this.labelClose.Name = "labelClose";
            this.labelClose.Size = new System.Drawing.Size(20, 18);
            this.labelClose.TabIndex = 8;
            this.labelClose.Text = "   ";
            this.labelClose.Click += new System.EventHandler(this.labelClose_Click);
            // 
            // labelDisplay
            // 
            this.labelDisplay.AutoSize = true;
            this.labelDisplay.BackColor = System.Drawing.Color.Transparent;
            this.labelDisplay.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDisplay.Location = new System.Drawing.Point(2, 1);
            this.labelDisplay.Name = "labelDisplay";
            this.labelDisplay.Size = new System.Drawing.Size(104, 16);
            this.labelDisplay.TabIndex = 3;
            this.labelDisplay.Text = "Form Children";
            this.labelDisplay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDisplay_MouseMove);
            this.labelDisplay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDisplay_MouseDown);
            this.labelDisplay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDisplay_MouseUp);
            // 
            // FormChild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 217);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormChild";
            this.ShowIcon = false;
            this.Text = "FormChild";
            this.Load += new System.EventHandler(this.FormChild_Load);
            this.Activated += new System.EventHandler(this.FormChild_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormChild_FormClosed);
            this.Resize += new System.EventHandler(this.FormChild_Resize);
            this.LocationChanged += new System.EventHandler(this.FormChild_LocationChanged);
            this.ResizeEnd += new System.EventHandler(this.FormChild_ResizeEnd);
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

        private System.Windows.Forms.Timer timerMove;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripLayout;
        private System.Windows.Forms.ToolStripMenuItem snapTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem snapLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillToRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillToBottomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setFormWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setFormHeightToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelTopLeft;
        private System.Windows.Forms.Panel panelTopRight;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelDisplay;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelBottomLeft;
        private System.Windows.Forms.Panel panelBottomRight;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panelRightBottom;
        private System.Windows.Forms.Panel panelRightTop;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelLeftBottom;
        private System.Windows.Forms.Panel panelLeftTop;
        private System.Windows.Forms.Label labelClose;
        private System.Windows.Forms.Label labelMaximize;
        private System.Windows.Forms.Label labelMinimize;
        private System.Windows.Forms.Label labelLock;
    }
}
