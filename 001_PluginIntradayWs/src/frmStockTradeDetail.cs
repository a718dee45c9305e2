/*
 * Holds a stock text box, a Load button and four text memos, and attaches the button's click
 * handler when the form's load event fires rather than in the constructor.
 */
using System;
using DataFeedBei;
using System.Windows.Forms;
using GALRIVIO.PlainWebCommonTools;

namespace PluginIntradayWs
{
    public class frmStockTradeDetail : GALRIVIO.PlainWebCommonTools.asuForm
    {
        public asuTextBox asuTextboxStock = new asuTextBox();
        public asuButton asuButtonLoad = new asuButton();

        public asuTextMemo asuTextMemoTrade = new asuTextMemo();

        public asuTextMemo asuTextMemoStock = new asuTextMemo();
        public asuTextMemo asuTextMemoBuySellStock = new asuTextMemo();
        public asuTextMemo asuTextMemoBuySellBroker = new asuTextMemo();

        public frmStockTradeDetail() : base()
        {

            this.OnLoad += new EventHandler<EventArgs>(frmStockTradeDetail_OnLoad);
        }

        void frmStockTradeDetail_OnLoad(object sender, EventArgs e)
        {
            // Subscribed on each load event; the constructor only hooks OnLoad.
            asuButtonLoad.OnClick += new EventHandler<EventArgs>(asuButtonLoad_OnClick);
        }

        void asuButtonLoad_OnClick(object sender, EventArgs e)
        {

        }
      
    }
}
