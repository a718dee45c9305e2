/*
 * Holds a combo box and a list of stockData code/name pairs. Both the load handler and getAllStock
 * take the session's IntradayWsProcess, stored under the key "PROC".
 */
using System;
using System.Collections.Generic;
using GALRIVIO.PlainWebCommonTools;
using GALRIVIO.JsonWebService;
using GALRIVIO.HttpServer;

namespace PluginIntradayWs
{
    public class frmTestCombo : GALRIVIO.PlainWebCommonTools.asuForm
    {
        /// <summary>
        /// Pair of stock code and stock name for the combo's list.
        /// </summary>
        public class stockData
        {
            public string stockCode { get; set; }
            public string stockName { get; set; }
        }

        public asuComboBox singleSelectCombo = new asuComboBox();
        private asuForm asf = new asuForm();
        public List<stockData> stkList = new List<stockData>();
        private IntradayWsProcess proc;

        public frmTestCombo()
            : base()
        {
            this.OnLoad += new EventHandler<EventArgs>(frmTestCombo_OnLoad);

        }

        void frmTestCombo_OnLoad(object sender, EventArgs e)
        {
            proc = (IntradayWsProcess)MySession.Objects["PROC"];
        }


        public string getAllStock()
        {
            proc = (IntradayWsProcess)MySession.Objects["PROC"];
            // The session object is cast to IntradayWsProcess, so "PROC" must hold one.
            StockData[] stks = proc.StockList();
            for (int i = 0; i < stks.Length; i++)
            {


            }
            // The assignment both clears the combo text and returns it, so the method always
            // returns an empty string.
            return singleSelectCombo.Text = "";
        }

    }
}
