using Janus.Windows.GridEX;
using Newtonsoft.Json;
using TALRANIA.LayoutTools;
using TALRANIA.Net.Common;
using TALRANIA.Net.Data;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALRANIA.Net.FormChild {
    public class Form700 : FormChild {
        #region Variables
        private bool inSnap;
        private S21DSet s21DSetPtr;
        private int liveOrderCursor;
        private int liveOrderMax;
        private TALRANIA.ProtocolFraming.IqpFraming.IqpProtocolFraming _iqp_framing = new TALRANIA.ProtocolFraming.IqpFraming.IqpProtocolFraming();
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components;
        private BindingSource bsLiveOrder;
        private GridEX gridEX1;
        private GridEX gridEX2;
        private Timer tmrLimit;
        private GridEXAdv grdxLiveOrder;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.s21DSetPtr = new S21DSet();
            this.bsLiveOrder = new BindingSource(this.components);
            this.gridEX1 = new GridEX();
            this.gridEX2 = new GridEX();
            this.tmrLimit = new Timer(this.components);
            this.grdxLiveOrder = new GridEXAdv();
            ((System.ComponentModel.ISupportInitialize)(this.s21DSetPtr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLiveOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdxLiveOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // s21DSetPtr
            // 
            this.s21DSetPtr.DataSetName = "S21DSet";
            this.s21DSetPtr.MISequenceNumberCheck = -1;
            this.s21DSetPtr.ProgressSendStock = 490;
            this.s21DSetPtr.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.s21DSetPtr.TotalSendStock = 490;
            // 
            // bsLiveOrder
            // 
            this.bsLiveOrder.DataMember = "LiveOrder";
            this.bsLiveOrder.DataSource = this.s21DSetPtr;
            // 
            // gridEX1
            // 
            this.gridEX1.ControlStyle.ButtonAppearance = ButtonAppearance.Regular;
            this.gridEX1.DataSource = this.bsLiveOrder;
            this.gridEX1.Dock = DockStyle.Fill;
            this.gridEX1.EditorsControlStyle.ButtonAppearance = ButtonAppearance.Regular;
            this.gridEX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridEX1.Location = new System.Drawing.Point(0, 0);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.SaveSettings = false;
            this.gridEX1.Size = new System.Drawing.Size(624, 312);
            this.gridEX1.TabIndex = 0;
            // 
            // gridEX2
            // 
            this.gridEX2.DataSource = this.bsLiveOrder;
            this.gridEX2.Dock = DockStyle.Fill;
            this.gridEX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridEX2.GroupByBoxVisible = false;
            this.gridEX2.Location = new System.Drawing.Point(0, 0);
            this.gridEX2.Name = "gridEX2";
            this.gridEX2.SaveSettings = false;
            this.gridEX2.Size = new System.Drawing.Size(647, 273);
            this.gridEX2.TabIndex = 0;
            // 
            // tmrLimit
            // 
            this.tmrLimit.Interval = 1000;
            // 
            // grdxLiveOrder
            // 
            this.grdxLiveOrder.DataSource = this.bsLiveOrder;
            this.grdxLiveOrder.Dock = DockStyle.Fill;
            this.grdxLiveOrder.Location = new System.Drawing.Point(2, 22);
            this.grdxLiveOrder.Name = "grdxLiveOrder";
            this.grdxLiveOrder.RepositoryManager = null;
            this.grdxLiveOrder.Size = new System.Drawing.Size(643, 341);
            this.grdxLiveOrder.TabIndex = 2;
            // 
            // Form700
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(647, 365);
            this.ControlBox = true;
            this.Controls.Add(this.grdxLiveOrder);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Form700";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Live Order";
            this.Load += new EventHandler(this.frm700_Load);
            this.FormClosed += new FormClosedEventHandler(this.frm700_FormClosed);
            this.ResizeEnd += new EventHandler(this.Form700_ResizeEnd);
            this.Controls.SetChildIndex(this.grdxLiveOrder, 0);
            ((System.ComponentModel.ISupportInitialize)(this.s21DSetPtr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLiveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdxLiveOrder)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        public Form700() {
            InitializeComponent();
        }

        private delegate void onLiveOrderDataReceived(object sender, S21DSet.LiveOrderEventArgs e);

        #region Event Handler
        /// <summary>
        /// Menangani event onLoad untuk Form700 (Live Order).
        /// </summary>
        /// <param name="sender">Sumber editor.</param>
        /// <param name="e">Argumen event yang dibangkitkan.</param>
        private void frm700_Load(object sender, EventArgs e) {
            // Menambahkan event handler untuk event OnOneDataLiveOrder DSetTALRANIA
            Program.DSetTALRANIA.OnOneDataLiveOrder +=
                new EventHandler<S21DSet.LiveOrderEventArgs>(DSetTALRANIA_OnOneDataLiveOrder);

            // Menetapkan nilai awal untuk DataSource BindingSource BSLiveOrder.
            bsLiveOrder.DataSource = Program.DSetTALRANIA.LiveOrder;
            grdxLiveOrder.GridEX1.ScrollBarWidth = 8;
            // Mencoba membuka file layout.
            using (System.IO.FileStream IO = new System.IO.FileStream(Program.LayoutsPath +
                TALRANIA.Net.Properties.Settings.Default.LiveOrder_FileSetting, System.IO.FileMode.Open)) {
                // Memuat layout tersebut ke dalam GridEX Object.
                grdxLiveOrder.GridEXObject.LoadLayoutFile(IO);
                // MEMPERBAIKI (FIX #0005): Memperbaiki tinggi baris.
                if (grdxLiveOrder.GridEXObject.RootTable.RowHeight == -1) {
                    // A stored RowHeight of -1 is replaced by a fixed 16 px, which matches the
                    // roughly 16 px per row assumed in calculateRowCount.
                    grdxLiveOrder.GridEXObject.RootTable.RowHeight = 16;
                }
            }

            // The data source is set again after LoadLayoutFile, so that the layout file cannot
            // leave the grid bound to something else.
            grdxLiveOrder.GridEXObject.DataSource = bsLiveOrder;
            // Mengatur warna latar GridEXObject menjadi warna-selang-seling.
            grdxLiveOrder.GridEXObject.AlternatingColors = true;

            // This gives an initial estimate of visible rows, allowing about 49 px for the frame
            // and 18 px per row. For example, a Height of 409 gives 360 / 18 = 20. After a resize,
            // calculateRowCount is used instead.
            int DefaultMaxOrderRow = (this.Height - 49) / 18;
            // Membuat row ke posisi terakhir.
            grdxLiveOrder.GridEXObject.LastVisibleRow(false);
            // Memroses total baris terlihat.
            Program.DSetTALRANIA.MAX_ORDER_ROW = DefaultMaxOrderRow;
            // Mengatur nilai dari HideSelection
            grdxLiveOrder.GridEXObject.HideSelection = HideSelection.HighlightInactive;
            // Mengatur nilai dari BoundMode.
            grdxLiveOrder.GridEXObject.BoundMode = BoundMode.Unbound;
            // The subscription to the data set event is added before this request, so that frames
            // arriving right after it are handled. FormClosed reverses both steps.
            Program.IqpInfoComm.InterestingOnLiveOrder();
        }

        /// <summary>
        /// Menangani event Activated untuk Form700.
        /// </summary>
        /// <param name="sender">Sumber editor.</param>
        /// <param name="e">Argumen event yang dibangkitkan.</param>
        private void frm700_Activated(object sender, EventArgs e) {
            Program.LastActiveForm = this;
        }

        /// <summary>
        /// Menangani event FormClosed untuk Form700.
        /// </summary>
        /// <param name="sender">Sumber editor.</param>
        /// <param name="e">Argumen event yang dibangkitkan.</param>
        private void frm700_FormClosed(object sender, FormClosedEventArgs e) {
            // The live-order feed is stopped and the handler is detached before the layout is
            // saved, so that no frame can reach the grid while it is being closed.
            Program.IqpInfoComm.DeinterestingOnLiveOrder();
            Program.DSetTALRANIA.OnOneDataLiveOrder -=
                new EventHandler<S21DSet.LiveOrderEventArgs>(DSetTALRANIA_OnOneDataLiveOrder);
            // Menyimpan layout ke dalam file.
            string FileName = "LiveOrder.gxl";
            try {
                // FileMode.Create overwrites any layout file saved earlier.
                System.IO.FileStream IO = new System.IO.FileStream(Program.LayoutsPath + FileName,
                    System.IO.FileMode.Create);
                grdxLiveOrder.GridEXObject.SaveLayoutFile(IO);
                IO.Close();
            }
            catch {
            }
        }

        /// <summary>
        /// Menangani event OnOneData untuk komponen S21DSet.
        /// </summary>
        /// <param name="sender">Sumber editor.</param>
        /// <param name="e">Argumen event yang dibangkitkan.</param>
        private void DSetTALRANIA_OnOneDataLiveOrder(object sender, S21DSet.LiveOrderEventArgs e) {
            // The data set can raise this event from a thread other than the UI thread. The
            // handler therefore calls itself again through Invoke on the UI thread and then
            // returns, so each frame is applied only once.
            try {
                // Mengecek apakah memerlukan memanggil metode lain.
                if (this.InvokeRequired) {
                    // Memanggil metode lain.
                    this.Invoke(new onLiveOrderDataReceived(
                        this.DSetTALRANIA_OnOneDataLiveOrder),
                            new object[] { sender, e });
                    return;
                }

                // Sebelum suatu row akan dimanipulasi, pastikan jumlah row
                // sudah tepat.
                this.setRowCountProperly();
                // A frame may carry several orders, and each one takes the next row in a rolling
                // cycle. When the cursor reaches liveOrderMax it goes back to row 0, so the newest
                // orders overwrite the oldest ones instead of adding rows.
                int CountOrder = e.FrameOrderCount;
                for (int cnt = 0; cnt < CountOrder; cnt++) {
                    // Periksa apakah kursor Order Book sudah berada pada akhir
                    // maksimum row.
                    if (liveOrderCursor >= liveOrderMax) {
                        // Jika sudah, kembali ke awal.
                        liveOrderCursor = 0;
                    }

                    // Memilih baris pada Item ke-"X".
                    grdxLiveOrder.GridEXObject.MoveTo(liveOrderCursor++);
                    // The cursor has already moved past this row. An entry with an empty Time
                    // still uses up a slot, and the previous content of that row stays on screen.
                    GridEXRow Row = grdxLiveOrder.GridEXObject.GetRow();

                    if (String.IsNullOrEmpty(e.FrameOrderData[cnt].OrderData.Time)) {
                        continue;
                    }

                    double LotInShare = TALRANIA.Net.Program.LotInShare(e.FrameOrderData[cnt].Code);
                    // Menandakan row ini sedang di edit.
                    Row.BeginEdit();
                    Row.Cells["Code"].Value = e.FrameOrderData[cnt].Code;
                    // Share counts become lots by dividing by the per-code lot size. For example,
                    // 5000 shares with a lot of 100 shows as "50". Because the format is "#,##0",
                    // any fraction of a lot is rounded away.
                    Row.Cells["Balance"].Value = (Convert.ToInt32(
                        e.FrameOrderData[cnt].OrderData.Balance) / LotInShare).ToString("#,##0",
                        System.Globalization.CultureInfo.InvariantCulture);
                    Row.Cells["Broker"].Value = e.FrameOrderData[cnt].OrderData.Broker;
                    Row.Cells["Investor"].Value = e.FrameOrderData[cnt].OrderData.Investor;
                    // Only OrderCommand values "0" and "2" are shown as "B". Every other value,
                    // including null, is shown as "S".
                    Row.Cells["Command"].Value =
                        (e.FrameOrderData[cnt].OrderData.OrderCommand == "0" ||
                        e.FrameOrderData[cnt].OrderData.OrderCommand == "2") ? "B" : "S";
                    Row.Cells["Number"].Value = e.FrameOrderData[cnt].OrderData.OrderNumber;
                    Row.Cells["Price"].Value = Convert.ToInt32(e.FrameOrderData[cnt].OrderData.Price).ToString(
                        "#,##0", System.Globalization.CultureInfo.InvariantCulture);
                    Row.Cells["Time"].Value = ParseIqpTime(e.FrameOrderData[cnt].OrderData.Time);
                    Row.Cells["Volume"].Value = (Convert.ToInt32(
                        e.FrameOrderData[cnt].OrderData.Volume) / LotInShare).ToString("#,##0",
                        System.Globalization.CultureInfo.InvariantCulture);
                    // Menandakan row ini sudah berhenti di edit.
                    Row.EndEdit();
                }
            }
            catch {
            }
        }
        #endregion

        #region Utility
        /// <summary>
        /// Menghitung jumlah baris maksimal berdasarkan tinggi yang diberikan.
        /// </summary>
        /// <param name="height">Tinggi yang digunakan pada GridEXObject.</param>
        /// <returns>Jumlah baris pada GridEXObject.</returns>
        private int calculateRowCount(int height) {
            // Mengkonversi nilai tinggi form menjadi double.
            double CurrentHeight = (double)height;
            // Mencari kemiringan persamaan linear.
            double Slope = (n2 - n1) / (h2 - h1);
            // Mencari titik potong persamaan linear.
            double Point = n1 - (Slope * h1);

            // This is a straight line through the points (265, 15.2) and (521, 31.2). The slope is
            // 16/256 = 0.0625, which is about one row per 16 px, and the intercept is -1.3625. A
            // height of 521 gives 31.2, truncated to 31 rows, and a height of 265 gives 15.
            return (int)((CurrentHeight * Slope) + Point);
        }

        /// <summary>
        /// Memeriksa dan memastikan jumlah row sudah tepat. Jika jumlah row kurang, akan
        /// menambahkan row baru. Jika jumlah row melebihi yang seharusnya, maka akan menghapus
        /// row paling bawah.
        /// </summary>
        private void setRowCountProperly() {
            // Menetapkan nilai baru untuk liveOrderMax.
            liveOrderMax = calculateRowCount(this.grdxLiveOrder.GridEXObject.ClientSize.Height);
            // Mendapatkan total row.
            int TotalRow = grdxLiveOrder.GridEXObject.RowCount;
            // Mencocokkan TotalRow dengan liveOrderMax.
            if (liveOrderMax > TotalRow) {
                // Menetapkan nilai awal untuk i.
                int i = liveOrderMax - TotalRow;
                // Melakukan hal sebagai berikut:
                for (int cnt = 0; cnt < i; cnt++) {
                    // Menambah rows pada posisi terakhir.
                    grdxLiveOrder.GridEXObject.AddItem();
                }
            }
            else if (TotalRow > liveOrderMax) {
                // Menetapkan nilai awal untuk i.
                int i = TotalRow - liveOrderMax;
                // Menuju ke baris terakhir.
                grdxLiveOrder.GridEXObject.MoveLast();
                // Melakukan hal sebagai berikut:
                for (int cnt = 0; cnt < i; cnt++) {
                    // Menyimpan row pada posisi terakhir.
                    GridEXRow Row = grdxLiveOrder.GridEXObject.GetRow();
                    // Menghapus row tersebut.
                    Row.Delete();
                }
            }
        }

        /// <summary>
        /// Mengubah format waktu IQP (HHmmss) menjadi HH:mm:ss.
        /// </summary>
        /// <param name="source">Teks waktu dalam format IQP.</param>
        /// <returns>Teks waktu yang sudah diformat.</returns>
        private static string ParseIqpTime(string source) {
            // A value shorter than six characters is returned unchanged. For a longer value, only
            // the first six characters are used, so "093015" becomes "09:30:15".
            if (source.Length < 6) {
                return source;
            }
            System.Text.StringBuilder Builder = new System.Text.StringBuilder();
            Builder.Append(source.Substring(0, 2));
            Builder.Append(":");
            Builder.Append(source.Substring(2, 2));
            Builder.Append(":");
            Builder.Append(source.Substring(4, 2));
            return Builder.ToString();
        }
        #endregion

        #region Snapping
        /// <summary>
        /// Melakukan snapping ke posisi yang telah ditentukan.
        /// </summary>
        private void snap_pos() {
            // Setting Width, Height, Left and Top below can raise layout events that lead back
            // here. This flag stops a nested snap from running during the outer one.
            if (inSnap) return;
            inSnap = true;

            AutoScrollOffset = new System.Drawing.Point(0, 0);
            AutoScrollPosition = new System.Drawing.Point(0, 0);

            int mdiW, mdiH;
            int cL, cT, cW, cH;

            System.Drawing.Rectangle area = MdiParent.ClientRectangle;
            // The usable workspace is rounded down to a multiple of gridSz and then reduced by the
            // margins. For example, a width of 1005 gives 1000 - 5 = 995.
            mdiW = (area.Width / gridSz) * gridSz - rightMargin;
            mdiH = (this.MdiParent.ClientRectangle.Height / gridSz) *
                gridSz - bottomMargin;

            cL = (this.Left / gridSz) * gridSz;
            cT = (this.Top / gridSz) * gridSz;
            cW = (this.Width / gridSz) * gridSz;
            cH = (this.Height / gridSz) * gridSz;

            this.Width = this.Width > mdiW ? mdiW : this.Width;
            this.Height = this.Height > mdiH ? mdiH : this.Height;

            // Sizes are rounded to the grid with a tolerance of 3 px. A height of 650 becomes 648,
            // while 652 is more than 648 + 3 and grows to 656.
            this.Height = (this.Height > cH + 3) ? cH +
                gridSz : cH;
            this.Width = (this.Width > cW + 3) ? cW + gridSz : cW;

            if (this.Left < 0) {
                this.Left = 0;
            }
            else if ((this.Left + this.Width) > mdiW) {
                // A window that would extend past the right edge is pulled back so that it ends
                // exactly at mdiW.
                this.Left = mdiW - this.Width;
            }
            else {
                this.Left = this.Left > (cL + 3) ?
                    cL + gridSz : cL;
            }

            if (this.Top < 0) {
                this.Top = 0;
            }
            else if ((this.Top + this.Height) > mdiH) {
                // This keeps an extra 3 px of space above the bottom margin.
                this.Top = mdiH - this.Height - 3;
            }
            else {
                this.Top = this.Top > (cT + 3) ?
                    cT + gridSz : cT;
            }

            inSnap = false;
        }
        #endregion

        /// <summary>
        /// Menangani event OnResizeEnd untuk Form700.
        /// </summary>
        /// <param name="sender">Sumber editor.</param>
        /// <param name="e">Argumen event yang dibangkitkan.</param>
        private void Form700_ResizeEnd(object sender, EventArgs e) {
            // Melakukan snapping ke posisi yang telah ditentukan.
            this.snap_pos();
            // The row count is calculated from the whole form height after snapping, so it
            // reflects the size the window snapped to.
            int maxOrder = calculateRowCount(this.Height);
            // Membuat row ke posisi terakhir.
            grdxLiveOrder.GridEXObject.LastVisibleRow(false);
            // Memroses total baris terlihat.
            Program.DSetTALRANIA.MAX_ORDER_ROW = maxOrder;
        }

        private const double n1 = 15.2, h1 = 265,
            n2 = 31.2, h2 = 521;
        private const int bottomMargin = 76;
        private const int rightMargin = 5;
        private const int gridSz = 8;
        private const int gridSz2 = 3;
    }
}
