/*
 * Builds a sector heat map from eleven market indices, each given a row of eleven named text
 * memos. When the form loads, the first memo of each row shows that index's last, high and low
 * values. After loading, the ten members with the largest percentage change in each index are
 * queued to the session as "u(...)" script calls. A separate event invoker answers a request for
 * one stock code by queueing an "o(...)" call with that stock's prices. The row number i is shared
 * by Sectors, indicesName and the u(...) arguments, so their orders must stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GALRIVIO.PlainWebCommonTools;
using DataFeedBei;

namespace PluginIntradayWs
{
    public class frmHeatMap : asuForm
    {
        /// <summary>
        /// Outer list is one row per index, in indicesName order; inner list is one memo per
        /// column. Memo names encode both numbers, e.g. row 3 column 7 becomes "C0307".
        /// </summary>
        List<List<asuTextMemo>> Sectors = new List<List<asuTextMemo>>();
        public asuEventInvoker divS = new asuEventInvoker();

        /// <summary>
        /// The position in this array is the row number. Every loop runs to 11, exactly this
        /// array's length.
        /// </summary>
        string[] indicesName = new string[] { 
            "COMPOSITE", "AGRI", "MINING", "BASIC-IND", "MISC-IND", "CONSUMER",
            "PROPERTY", "INFRASTRUC", "FINANCE", "TRADE", "MANUFACTUR"
        };

        public frmHeatMap()
        {
            for (int i = 0; i < 11; i++)
            {
                var sgrp = new List<asuTextMemo>();
                Sectors.Add(sgrp);

                // Column 0 of each row holds the index summary. The u(...) calls send ranks 01 to
                // 10 in the same two-digit form as the column part of these names.
                for (int j = 0; j < 11; j++)
                {
                    var s = new asuTextMemo() { Name = "C" + i.ToString("d2") + j.ToString("d2"), Parent = this };
                    sgrp.Add(s);
                }
            }

            this.OnLoad += new EventHandler<EventArgs>(frmHeatMap_OnLoad);
            this.OnLoaded += new EventHandler<EventArgs>(frmHeatMap_OnLoaded);
            this.divS.OnEvent += new EventHandler<OnAsuEventEventArgs>(divS_OnEvent);
        }

        void frmHeatMap_OnLoad(object sender, EventArgs e)
        {
            for (int i = 0; i < 11; i++)
            {
                IndicesRecord rec = DataFeedContainer.GetIndicesRecord(indicesName[i]);
                Sectors[i][0].Parent = this;
                // Example: "AGRI" with Index 1234.5, High 1240 and Low 1220 gives "AGRI  Last:
                // 1234.50 High:1240.00 Low:1220.00".
                Sectors[i][0].Text = indicesName[i] +
                    "  Last: " + rec.Index.ToString("f2") +
                    " High:" + rec.High.ToString("f2") +
                    " Low:" + rec.Low.ToString("f2");
            }
        }

        void frmHeatMap_OnLoaded(object sender, EventArgs e)
        {
            for (int i = 0; i < 11; i++)
            {
                // Returns at most ten stocks, and fewer when the index has fewer members, hence
                // the list.Length bound below.
                StockRecord[] list = GetTop10ByIndexName(indicesName[i]);
                for (int j = 0; j < 10 && j < list.Length; j++)
                {
                    StockRecord rec = list[j];
                    StringBuilder sb = new StringBuilder();
                    sb.Append("u(");
                    // Arguments, all quoted strings, in order: row, 1-based rank, stock code,
                    // change, closing price.
                    sb.Append("'" + i.ToString("d2") + "',");
                    sb.Append("'" + (j + 1).ToString("d2") + "',");
                    sb.Append("'" + rec.StockCode + "',");
                    // ChangePercent is already in percent; it is shown to one decimal, e.g. 3.45
                    // becomes "3.5".
                    sb.Append("'" + rec.ChangePercent.ToString("f1") + "',");
                    sb.Append("'" + rec.ClosingPrice.ToString() + "'");
                    sb.Append(");");
                    MySession.EnqueuePoolQueStr(sb.ToString());
                }
            }
        }

        StockRecord[] GetTop10ByIndexName(string indexName)
        {
            // Members are copied and sorted highest ChangePercent first; OrderByDescending is
            // stable, so ties keep source order, and Take(10) accepts shorter lists.
            List<StockRecord> src = new List<StockRecord>(DataFeedContainer.GetMemberOfIndices(indexName));
            List<StockRecord> res = src.OrderByDescending(s => s.ChangePercent).Take(10).ToList();
            return res.ToArray();
        }

        void divS_OnEvent(object sender, OnAsuEventEventArgs e)
        {
            // A null or empty control id, or a code with no stock record, queues nothing.
            if (String.IsNullOrEmpty(e.ControlId)) return;
            StockRecord rec = DataFeedContainer.GetStockRecord(e.ControlId);
            if (rec == null) return;
            StringBuilder sb = new StringBuilder();
            // Produces o('open','high','low','yesterdayClose','bid','offer'); with six quoted
            // values in that order.
            sb.Append("o('").Append(rec.OpeningPrice.ToString()).Append("','");
            sb.Append(rec.HighestPrice.ToString()).Append("','");
            sb.Append(rec.LowestPrice.ToString()).Append("','");
            sb.Append(rec.YesterdayClosingPrice.ToString()).Append("','");
            sb.Append(rec.BestBidPrice.ToString()).Append("','");
            sb.Append(rec.BestOfferPrice.ToString()).Append("');");
            MySession.EnqueuePoolQueStr(sb.ToString());
        }

    }
}
