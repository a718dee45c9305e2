/*
 * Keeps a list of price alerts per stock and checks each incoming trade price against them. It
 * reads and writes the list and its display settings as delimited text files next to the
 * executable. The constructor loads settings and alerts; the caller feeds prices into
 * CheckListAlert, and the first matching price marks an alert as fired and shows or plays it. One
 * shared FormAlert window collects every message until the user closes it, and the next message
 * opens a new one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TALRANIA.Net.Data;
using TALRANIA.Net.FormChild;

namespace TALRANIA.Net
{
    public class AlertHandler
    {
        /// <summary>
        /// These switches are read by LoadAlertSetting and written by SaveAlertSetting; the values
        /// set here stay when the settings file is empty or has fewer fields.
        /// </summary>
        public bool AlertPopUp = true;
        public bool AlertSound = true;
        public bool AlertSignal = true;

        public bool AlertAutoClose = false;
        public int AlertAutoCloseSeconds = 90;

        public bool SmartPopUP = true;
        public bool IDXAlertPopUp = true;

        /// <summary>
        /// This is the one in-memory alert list that every method here reads or changes; SaveAlert
        /// must be called for changes to reach the file.
        /// </summary>
        private List<AlertData> ListAlert = new List<AlertData>();

        /// <summary>
        /// Both files sit in the executable's folder: path holds the alerts and pathAlert holds the
        /// switches above.
        /// </summary>
        private string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Alert.txt");
        private string pathAlert = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "SettingAlertSmart.txt");
        /// <summary>
        /// LoadAlert appends to ListAlert without clearing it, so calling it again would add every
        /// stored alert a second time.
        /// </summary>
        public AlertHandler()
        {
            LoadAlertSetting();
            LoadAlert();
        }

        public bool IsAlertWatch()
        {
            if (ListAlert.Count <= 0)
                return false;
            return true;
        }
        public int AlertWatchCount()
        {
            return ListAlert.Count;
        }
        
        /// <summary>
        /// Returns the live list, not a copy, so edits made by the caller change the alerts that
        /// SaveAlert writes.
        /// </summary>
        public List<AlertData> GetAllAlertData()
        {
            return ListAlert;
        }
        /// <summary>
        /// Returns 0 when the text is not a number; parsing follows the current culture, the same
        /// culture SaveAlert uses to write prices.
        /// </summary>
        public double doubleTryParse(string x)
        {
            double z = 0;
            double.TryParse(x, out z);
            return z;
        }
        /// <summary>
        /// Records are separated by '*' and fields by '|' in this order: stock, operator, price,
        /// sound file, fired flag, fire time.
        /// </summary>
        public void LoadAlert()
        {
            string stringAlert = WritetoText.ReadText(path);
            if (string.IsNullOrEmpty(stringAlert))
                return;

            // The trailing '*' that SaveAlert writes leaves an empty last segment; its StockID is
            // empty, so the check below skips it.
            string[] aStringAlert = stringAlert.Split('*');

            string[] item;
            string StockID = "";
            string Kondisi = "";
            string Price = "";
            string FileSound = "";
            string Date = "";
            bool isAlert = false;

            for (int i = 0; i < aStringAlert.Length; i++)
            {
                item = aStringAlert[i].Split('|');
                if (item.Length > 0)
                    StockID = item[0];
                if (item.Length > 1)
                    Kondisi = item[1];
                if (item.Length > 2)
                    Price = item[2];
                if (item.Length > 3)
                    FileSound = item[3];
                if (item.Length > 4)
                    bool.TryParse(item[4], out isAlert);
                if (item.Length > 5)
                    Date = item[5];

                if (!string.IsNullOrEmpty(StockID))
                    AddAlert(StockID, Kondisi, Price, FileSound, isAlert, Date);
            }
        }
        public void SaveAlert()
        {
            string stringAlert = "";
            foreach (AlertData AlertData in ListAlert)
            {
                stringAlert += AlertData.StockID + "|" + AlertData.Kondisi + "|" + AlertData.Price + "|" + AlertData.FileSound + "|" + AlertData.isAlert + "|" + AlertData.Date + "*";
            }

            WritetoText.WriteText(path, stringAlert);
        }

        /// <summary>
        /// Here path is the sound file, not the alert file field; a price that cannot be parsed is
        /// stored as 0.
        /// </summary>
        public AlertData AddAlert(string StockID, string Kondisi, string price, string path, bool isAlert, string Date)
        {
            try
            {
                AlertData data = new AlertData();

                data.StockID = StockID;
                data.Kondisi = Kondisi;
                data.Price = doubleTryParse(price);
                data.FileSound = path;
                data.isAlert = isAlert;
                data.Date = Date;

                ListAlert.Add(data);

                return data;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the fields into the existing object at dataIndex, so references the caller
        /// already holds see the change; an index out of range throws.
        /// </summary>
        public void UpdateAlertData(AlertData newData, int dataIndex)
        {
            ListAlert[dataIndex].StockID = newData.StockID;
            ListAlert[dataIndex].Kondisi = newData.Kondisi;
            ListAlert[dataIndex].Price = newData.Price;
            ListAlert[dataIndex].FileSound = newData.FileSound;
            ListAlert[dataIndex].isAlert = newData.isAlert;
            ListAlert[dataIndex].Date = newData.Date;
        }

        public bool DeleteAlert(string StockID, string Kondisi, string Price)
        {
            double price = doubleTryParse(Price);
            // Removes only the first alert that matches on stock, operator and parsed price
            // exactly, for example "ABC", ">=", "1000".
            int index = ListAlert.FindIndex(x => (x.StockID == StockID && x.Kondisi == Kondisi && x.Price == price));
            if (index >= 0)
            {
                ListAlert.RemoveAt(index);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// An index out of range is caught and reported as false instead of throwing.
        /// </summary>
        public bool DeleteAlertByIndex(int dataIndex)
        {
            try
            {
                ListAlert.RemoveAt(dataIndex);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void DeleteAllAlert()
        {
            ListAlert.Clear();
        }

        /// <summary>
        /// For example, "ABC &gt;= 1000" becomes "ABC &gt;= 1000 already alert at " followed by the
        /// stored time once the alert has fired.
        /// </summary>
        public string GenerateAlertString(AlertData data)
        {
            string name = "";
            string isAlert = "";

            if (data.isAlert)
                isAlert = " already alert at " + data.Date;
            else
                isAlert = "";

            name = data.StockID + " " + data.Kondisi + " " + data.Price + isAlert;
            return name;
        }

        /// <summary>
        /// Called once per trade; every alert for stockID is tested, and several alerts on the same
        /// stock can fire on one price.
        /// </summary>
        public void CheckListAlert(string stockID, double price, string tradeDate, string tradeTime)
        {
            // With both outputs off, this returns before any alert is marked as fired, so alerts
            // stay armed until an output is turned back on.
            if (!AlertPopUp && !AlertSound)
                return;

            List<AlertData> ListSearch = ListAlert.FindAll(x => (x.StockID == stockID));
            for (int i = 0; i < ListSearch.Count; i++)
            {
                string alertDate;
                // Without a trade date, the local clock is used as the fire time; otherwise the
                // feed's date and time are converted to text.
                if (string.IsNullOrEmpty(tradeDate))
                    alertDate = System.DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss");
                else
                {
                    // convert date iqp --> normal date
                    alertDate = S21DSet.ParseIqpDate(tradeDate);

                    alertDate = alertDate + " " + S21DSet.ParseIqpTime(tradeTime);
                }

                AlertData data = ListSearch[i];

                // An alert fires once: the first matching quote sets isAlert and its time, pops up
                // and plays the sound; later quotes leave it as it is.
                if (Evaluate(data.Kondisi, data.Price, price))
                {
                    if (!data.isAlert){
                        data.isAlert = true;
                        data.Date = alertDate;

                        if (this.AlertPopUp)
                            PopUPMessage(data);
                        if (this.AlertSound)
                            PlaySound(data.FileSound);
                    }
                }
            }
        }

        public void CheckListSignalAlert(string stockID, double price, string note)
        {
            if (!AlertSignal)
                return;
            popUpSignalMessage(null, note);
        }

        /// <summary>
        /// Compares the last price with the alert price using the stored operator, for example
        /// "&gt;=" with price 1000 and last 1000 gives true; any other operator never fires.
        /// </summary>
        private bool Evaluate(string Kondisi, double price, double last)
        {
            switch (Kondisi)
            {
                case "<":
                    if (last < price)
                        return true;
                    break;
                case "<=":
                    if (last <= price)
                        return true;
                    break;
                case "=":
                    if (last == price)
                        return true;
                    break;
                case ">":
                    if (last > price)
                        return true;
                    break;
                case ">=":
                    if (last >= price)
                        return true;
                    break;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// The settings are '*'-separated in the same order SaveAlertSetting writes them; only "1"
        /// means true, and any other text sets the switch to false.
        /// </summary>
        public void LoadAlertSetting()
        {
            string stringAlert = WritetoText.ReadText(pathAlert);
            if (string.IsNullOrEmpty(stringAlert))
                return;

            string[] item = stringAlert.Split('*');

            if (item.Length > 0)
                AlertPopUp = item[0] == "1" ? true : false;
            if (item.Length > 1)
                AlertSound = item[1] == "1" ? true : false;
            if (item.Length > 2)
                SmartPopUP = item[2] == "1" ? true : false;
            if (item.Length > 3)
                AlertSignal = item[3] == "1" ? true : false;
            if (item.Length > 4)
                AlertAutoClose = item[4] == "1" ? true : false;
            // A value that is not a number sets AlertAutoCloseSeconds to 0, because int.TryParse
            // writes 0 to its out argument when it fails.
            if (item.Length > 5)
                int.TryParse(item[5], out AlertAutoCloseSeconds);
            if (item.Length > 6)
                IDXAlertPopUp = item[6] == "1" ? true : false;
        }
        /// <summary>
        /// With the default values this writes "1*1*1*1*0*90*1".
        /// </summary>
        public void SaveAlertSetting()
        {
            string stringAlert = "";
            stringAlert += AlertPopUp ? "1" : "0";
            stringAlert += "*" + (AlertSound ? "1" : "0");
            stringAlert += "*" + (SmartPopUP ? "1" : "0");
            stringAlert += "*" + (AlertSignal ? "1" : "0");
            stringAlert += "*" + (AlertAutoClose ? "1" : "0");
            stringAlert += "*" + AlertAutoCloseSeconds.ToString();
            stringAlert += "*" + (IDXAlertPopUp ? "1" : "0");

            WritetoText.WriteText(pathAlert, stringAlert);
        }

        /// <summary>
        /// The popup is a single shared window: it is created on first use as a topmost MDI child,
        /// and every later alert is added to it.
        /// </summary>
        private void PopUPMessage(AlertData data)
        {
            if (AlertPopUp)
            {
                if (frmAlert == null)
                {
                    frmAlert = new FormAlert();
                    frmAlert.MdiParent = Program.AppFrmMain;
                    frmAlert.TopMost = true;
                    frmAlert.FormClosed += new FormClosedEventHandler(frmAlert_FormClosed);
                    frmAlert.Show();

                    // After showing the new window, focus goes back to the last active child form,
                    // so the alert does not take the keyboard away from it.
                    Program.LastActiveForm.Focus();
                }

                string measage = "";
                measage = data.StockID + " " + data.Kondisi + " " + data.Price.ToString() + " at " + data.Date;
                frmAlert.AddMessage(measage);
            }
        }

        /// <summary>
        /// Uses the same shared window as price alerts, but does not make it topmost or return
        /// focus.
        /// </summary>
        private void popUpSignalMessage(AlertData data, string message)
        {
            if (AlertSignal)
            {
                if (frmAlert == null)
                {
                    frmAlert = new FormAlert();
                    frmAlert.MdiParent = Program.AppFrmMain;
                    frmAlert.FormClosed += new FormClosedEventHandler(frmAlert_FormClosed);
                    frmAlert.Show();
                }

                frmAlert.AddMessage("Signal : " + message);
            }
        }
        /// <summary>
        /// Plays only an existing file whose path contains "wav" in any case; SoundPlayer.Play
        /// plays without blocking the caller.
        /// </summary>
        public static void PlaySound(string path)
        {
            if (File.Exists(path) && path.ToLower().Contains("wav"))
            {
                System.Media.SoundPlayer p = new System.Media.SoundPlayer();
                p.SoundLocation = path;
                p.Play();
            }
        }

        FormAlert frmAlert;
        /// <summary>
        /// Clearing the reference lets the next alert create a fresh window instead of writing to a
        /// closed one.
        /// </summary>
        void frmAlert_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmAlert.FormClosed -= new FormClosedEventHandler(frmAlert_FormClosed);
            frmAlert = null;
        }
    }

    /// <summary>
    /// One alert rule: Kondisi holds the operator text that Evaluate reads, and isAlert and Date
    /// record whether and when it fired.
    /// </summary>
    public class AlertData
    {
        public string StockID { get; set; }
        public string Kondisi { get; set; }
        public double Price { get; set; }
        public string FileSound { get; set; }
        public bool isAlert { get; set; }
        public string Date { get; set; }
    }
}
