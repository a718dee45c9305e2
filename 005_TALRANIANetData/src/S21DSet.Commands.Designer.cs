#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Data;
using TALRANIA.Net.Common;

namespace TALRANIA.Net.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {

        #region "Function"

        private void UpdateClientStockFromDataQuote(string Code)
        {
            double MarketPrice = GetMarketPrice(Code);
            S21DSet.Client_StockRow[] stocks = (S21DSet.Client_StockRow[])Client_Stock.Select("StockID= '" + Code + "'");
            for (int i = 0; i < stocks.Length; i++)
            {
                double Liquidity = doubletryparse(stocks[i].Liquidity);
                double LiqBalance = stocks[i].Balance;
                double LiqBuy = doubletryparse(stocks[i].Buy);
                double LiqSell = doubletryparse(stocks[i].Sell);
                double AvgPrice = stocks[i].AvgPrice;
                double HairCut = doubletryparse(stocks[i].HairCut);
                double PortBalance = LiqBalance + LiqBuy - LiqSell;

                stocks[i].MarketPrice = MarketPrice.ToString("N0");
                stocks[i].LqValue = (Liquidity * PortBalance) * MarketPrice;
                stocks[i].MarketVal = (PortBalance) * MarketPrice;

                stocks[i].Unrealized = (MarketPrice - AvgPrice) * PortBalance;
                stocks[i].UnrealizedPercent = AvgPrice == 0 ? 100 : ((MarketPrice - AvgPrice) / AvgPrice) * 100;
                stocks[i].HaircutVal = (1 - HairCut) * PortBalance * MarketPrice;
            }
            Client_Stock.AcceptChanges();
            if (this.onUpdateClientStock != null) this.onUpdateClientStock(this, new EventArgs());
        }

        public void UpdateOrderBookData(TALRANIA.ProtocolFraming.IqpFraming.BestQuoteOrderBookFrameData data)
        {
            S21DSet.OrderBookRow[] RowCode = (S21DSet.OrderBookRow[])OrderBook.Select("StockCode = '" + data.Code + "' AND BuySell = '" + data.OrderBookType + "'");

            int ArrSeq = 0;
            if (RowCode.Length > 0)
            {
                ArrSeq = RowCode[0].ArrivalSequence + 1;
            }
            else
            {
                S21DSet.OrderBookRow[] TempArrSeq = (S21DSet.OrderBookRow[])OrderBook.Select("StockCode = '" + data.Code + "'");
                if (TempArrSeq.Length > 0)
                {
                    ArrSeq = TempArrSeq[0].ArrivalSequence + 1;
                }
            }

            for (int i = 0; i < RowCode.Length; i++)
            {
                OrderBook.Rows.Remove(RowCode[i]);
            }

            OrderBookDataTable DtHasUpdate = new OrderBookDataTable();

            try
            {
                double DbParse;
                for (int i = 0; i < data.BestQuoteOrderBookData.Count; i++)
                {
                    try
                    {
                        S21DSet.OrderBookRow OrderBookRow = OrderBook.NewOrderBookRow();

                        OrderBookRow.StockCode = data.Code;
                        OrderBookRow.BuySell = data.OrderBookType;
                        double.TryParse(data.BestQuoteOrderBookData[i].Price, out DbParse);
                        OrderBookRow.Price = DbParse == 0 ? "" : DbParse.ToString();

                        double.TryParse(data.BestQuoteOrderBookData[i].Lot, out DbParse);
                        OrderBookRow.Lot = DbParse == 0 ? "" : DbParse.ToString();
                        OrderBookRow.Volume = DbParse == 0 ? "" : (DbParse * getLotSize(data.Code)).ToString();
                        double.TryParse(data.BestQuoteOrderBookData[i].NumberOfOrders, out DbParse);
                        OrderBookRow.Number = DbParse == 0 ? "" : DbParse.ToString();
                        OrderBookRow.ArrivalSequence = ArrSeq;

                        OrderBook.AddOrderBookRow(OrderBookRow);
                        DtHasUpdate.ImportRow(OrderBookRow);
                    }
                    catch { }
                }
            }
            catch (ArgumentException) { }
            catch (InvalidCastException) { }
            catch (ConstraintException) { }
            catch (NoNullAllowedException) { }
            catch { throw; }


            string opTypeCls = data.OrderBookType == "B" ? "S" : "B";
            S21DSet.OrderBookRow[] RowCodeCls = (S21DSet.OrderBookRow[])OrderBook.Select("StockCode = '" + data.Code + "' AND BuySell = '" + opTypeCls + "'");
            for (int i = 0; i < RowCodeCls.Length; i++)
            {
                RowCodeCls[i].ArrivalSequence = ArrSeq;
                DtHasUpdate.ImportRow(RowCodeCls[i]);
            }

            OrderBook.AcceptChanges();
            if (this.onOrderbookLastData != null)
            {
                this.onOrderbookLastData(this, new DataFeedDataEArgs(DtHasUpdate));
            }
        }
        
        public void PushQueueARMSBot(string[] dataArray)
        {
            lock (_QCommandBots.SyncRoot)
            {
                _QCommandBots.Enqueue(dataArray);
            }
        }

        public void PushCommand(TALRANIA.ProtocolFraming.RemoteTrading.RTData command)
        {
            lock (_QCommandRT)
            {
                _QCommandRT.Enqueue(command);
            }
        }

        public void PushCommand(TALRANIA.ProtocolFraming.BackOffice.BackOfficeData command)
        {
            lock (_QCommandRTBO)
            {
                _QCommandRTBO.Enqueue(command);
            }
        }

        public void PushCommand(TALRANIA.ProtocolFraming.MIFrame.MIData command)
        {
            lock (_QCommandMI)
            {
                _QCommandMI.Enqueue(command);
            }
        }

        public void PushDataGraph(byte[] messageStreamData)
        {
        }
        
        public void ProcessCommandARMSBots()
        {
            int ProcessCount = _QCommandBots.Count > 20 ? 20 : _QCommandBots.Count;
            List<string> BotsQue = new List<string>();
            for (int i = 0; i < ProcessCount; i++)
            {
                BotsQue.Clear();
                try
                {
                    lock (_QCommandBots.SyncRoot)
                    {
                        BotsQue.AddRange((string[])_QCommandBots.Dequeue());
                    }
                }
                catch
                {
                    continue;
                }



                for (int j = 0; j < BotsQue.Count; j++)
                {
                    string[] baBotAuto = BotsQue[j].Split((char)2);

                    if (baBotAuto.Length > 20)
                    {
                        int Number;
                        if (!int.TryParse(baBotAuto[0], out Number))
                        {
                            continue;
                        }
                        Bots bot = new Bots(Number);
                        string[] BotName = baBotAuto[1].Split('@');
                        bot.BotName = BotName[0];
                        if (BotName.Length > 2)
                        {
                            bot.Group = BotName[2];
                        }
                        else if (BotName.Length > 1)
                        {
                            bot.Group = BotName[1];
                        }

                        bot.ClientId = baBotAuto[2];
                        bot.ClientOrderID = baBotAuto[3];
                        bot.State = baBotAuto[4];
                        bot.StockID = baBotAuto[5];
                        bot.BuySell = baBotAuto[6];
                        bot.Rule = parsingRule(baBotAuto[7]);
                        bot.Price = parsingCode(baBotAuto[8]);
                        bot.Volume = parsingCode(baBotAuto[9]);
                        bot.FireAt = baBotAuto[10];
                        bot.VolumeFire = baBotAuto[11];
                        bot.PriceFire = baBotAuto[12];
                        bot.BotExpire = baBotAuto[13];
                        bot.EntryBy = baBotAuto[14];
                        bot.DeleteAt = baBotAuto[15];
                        bot.DeleteBy = baBotAuto[16];
                        bot.CreateAt = baBotAuto[17];
                        bot.RTOrderStatus = baBotAuto[18];
                        bot.RTOrderID = baBotAuto[19];
                        bot.Remarks = baBotAuto[20];
                        if (this.onARMSBotsData != null)
                        {
                            this.onARMSBotsData(this, new Bots(bot));
                        }

                    }
                    else if (baBotAuto.Length > 1 && baBotAuto[0].Trim().ToUpper() == "CREATEBOT")
                    {
                        if (baBotAuto[1].Trim().ToUpper() == "TRUE")
                        {
                            if (this.onARMSCreatedBotsSuccess != null) this.onARMSCreatedBotsSuccess(this, new EventArgs());
                        }
                        else if (baBotAuto[1].Trim().ToUpper() == "FALSE")
                        {
                            if (this.onARMSCreatedBotsFail != null) this.onARMSCreatedBotsFail(this, new EventArgs());
                        }
                    }
                    else if (baBotAuto.Length > 1 && baBotAuto[0].Trim().ToUpper() == "DELETEBOT")
                    {
                        if (baBotAuto[1].Trim().ToUpper() == "TRUE")
                        {
                            if (this.onARMSDeleteBotsSuccess != null) this.onARMSDeleteBotsSuccess(this, new EventArgs());
                        }
                        else if (baBotAuto[1].Trim().ToUpper() == "FALSE")
                        {
                            if (this.onARMSDeleteBotsFail != null) this.onARMSDeleteBotsFail(this, new EventArgs());
                        }
                    }
                }




            }
        }

        private string parsingRule(string rule)
        {
            string strRules = "";
            string rules = "";
            string oprtr = "";
            int indx = rule.IndexOf("&&");
            if (indx > 0)
            {
                rules = rule.Substring(0, indx);
                oprtr = rule.Substring(indx + 2, rule.Length - (indx + 2));
                strRules = parsingRule(rules) + " and " + parsingRule(oprtr);

            }
            else
            {

                string[] code;
                code = rule.Split('>');
                if (code.Length > 1)
                {
                    if (code[0] == "TM") strRules = parsingCode(rule);
                    else strRules = parsingCode(code[0]) + ">" + code[1];
                }

                code = rule.Split('<');
                if (code.Length > 1)
                {
                    strRules = parsingCode(code[0]) + "<" + code[1];
                }

            }
            return strRules;

        }

        private string parsingCode(string code)
        {
            string strCode = code;
            if (code.Contains("Q."))
            {
                if (code.Contains("301")) strCode = "Best Bid down 1 step";
                else if (code.Contains("302")) strCode = "Best Bid down 2 step";
                else if (code.Contains("303")) strCode = "Best Bid down 3 step";
                else if (code.Contains("304")) strCode = "Best Bid down 4 step";
                else if (code.Contains("305")) strCode = "Best Bid down 5 step";
                else if (code.Contains("24")) strCode = "Best Bid";
                else if (code.Contains("39")) strCode = "Best Offer";
                else if (code.Contains("42")) strCode = "High Offer Price";
                else if (code.Contains("311")) strCode = "Best Offer up 1 step";
                else if (code.Contains("312")) strCode = "Best Offer up 2 step";
                else if (code.Contains("313")) strCode = "Best Offer up 3 step";
                else if (code.Contains("314")) strCode = "Best Offer up 4 step";
                else if (code.Contains("315")) strCode = "Best Offer up 5 step";
                else if (code.Contains("56")) strCode = "Last Trade Price";

            }
            else if (code.Contains("CO."))
            {
                if (code.Contains(".DONE")) strCode = "Done Volume";
            }
            else if (code.Contains("TM"))
            {
                strCode = "Time > " + code.Substring(code.Length - 6, 2) + ":" + code.Substring(code.Length - 4, 2) + ":" + code.Substring(code.Length - 2, 2);
            }
            else if (code.Contains(".ACBUY"))
            {
                strCode = "AutoClose Buy";
            }
            else if (code.Contains(".ACSELL"))
            {
                strCode = "AutoClose Sell";
            }
            return strCode;
        }

        public event System.EventHandler<System.EventArgs> OnProcessCommandRT
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.onProcessCommandRT = ((System.EventHandler<System.EventArgs>)System.Delegate.Combine(this.onProcessCommandRT, value));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.onProcessCommandRT = ((System.EventHandler<System.EventArgs>)System.Delegate.Remove(this.onProcessCommandRT, value));
            }
        }
        public void ProcessCommandRT()
        {
            if (_QCommandRT.Count == 0)
                return;
            if (this.onProcessCommandRT != null)
                this.onProcessCommandRT(new object(), new EventArgs());

            for (int i = 0; i < _QCommandRT.Count && i < 50; i++)
            {
                TALRANIA.ProtocolFraming.RemoteTrading.RTData Data;
                lock (_QCommandRT)
                {
                    Data = (TALRANIA.ProtocolFraming.RemoteTrading.RTData)this._QCommandRT.Dequeue();
                }

                if (Data == null)
                    continue;

                TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame _packetType;
                try
                {
                    _packetType = (TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame)Convert.ToInt32(Data.PacketType);
                }
                catch
                {
                    continue;
                }

                switch (_packetType)
                {
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.Error:
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.ErrorData:
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTAllBoardData:
                        ProcessRTAllBoardData(new TALRANIA.ProtocolFraming.RemoteTrading.RTAllBoardData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTAllBrokerData:
                        ProcessRTAllBrokerData(new TALRANIA.ProtocolFraming.RemoteTrading.RTAllBrokerData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTAllClientData:
                        ProcessRTAllClientData(new TALRANIA.ProtocolFraming.RemoteTrading.RTAllClientData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTAllOrderData:
                        ProcessRTAllOrderData(new TALRANIA.ProtocolFraming.RemoteTrading.RTAllOrderData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTAllStockData:
                        ProcessRTAllStockData(new TALRANIA.ProtocolFraming.RemoteTrading.RTAllStockData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTChangePasswordData:
                        ProcessRTChangePasswordData(new TALRANIA.ProtocolFraming.RemoteTrading.RTChangePasswordData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTCheckConnectData:
                        ProcessRTCheckConnectData(new TALRANIA.ProtocolFraming.RemoteTrading.RTCheckConnectData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTClientARAPData:
                        ProcessRTClientARAPData(new TALRANIA.ProtocolFraming.RemoteTrading.RTClientARAPData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTClientPortfolioDetailData:
                        ProcessRTClientPortfolioDetailData(new TALRANIA.ProtocolFraming.RemoteTrading.RTClientPortfolioDetailData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTClientPortfolioHeaderData:
                        ProcessRTClientPortfolioHeaderData(new TALRANIA.ProtocolFraming.RemoteTrading.RTClientPortfolioHeaderData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTClientPositionPortfolioData:
                        ProcessRTClientPositionPortfolioData(new TALRANIA.ProtocolFraming.RemoteTrading.RTClientPositionPortfolioData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTInitBrokerInterface:
                        ProcessRTInitBrokerInterface(new TALRANIA.ProtocolFraming.RemoteTrading.RTInitBrokerInterfaceData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTInitUserData:
                        ProcessRTInitUserData(new TALRANIA.ProtocolFraming.RemoteTrading.RTInitUserData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTLoginAcceptedData:
                        ProcessRTLoginAcceptedData(new TALRANIA.ProtocolFraming.RemoteTrading.RTLogOnAcceptedData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTLoginDenied:
                        ProcessRTLoginDenied(new TALRANIA.ProtocolFraming.RemoteTrading.RTLogOnDeniedData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTMessageData:
                        ProcessRTMessage(new TALRANIA.ProtocolFraming.RemoteTrading.RTMessageData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTOrderChangedData:
                        ProcessRTOrderChangedData(new TALRANIA.ProtocolFraming.RemoteTrading.RTOrderChangedData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTOrderListData:
                        ProcessRTOrderListData();
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTOrderSaveData:
                        ProcessRTOrderSaveData(new TALRANIA.ProtocolFraming.RemoteTrading.RTOrderSaveData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTPriceFraksiData:
                        ProcessRTPriceFraksiData(new TALRANIA.ProtocolFraming.RemoteTrading.RTPriceFraksiData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTStockBalanceData:
                        ProcessRTStockBalanceData(new TALRANIA.ProtocolFraming.RemoteTrading.RTStockBalanceData(Data));
                        continue;
                    case TALRANIA.ProtocolFraming.RemoteTrading.EnumRemoteTradingFrame.RTTradeLimitData:
                        ProcessRTTradeLimitData(new TALRANIA.ProtocolFraming.RemoteTrading.RTTradeLimitData(Data));
                        continue;
                }
            }
        }

        public void ProcessCommandBackOffice()
        {
            if (_QCommandRTBO.Count == 0)
                return;

            for (int i = 0; i < _QCommandRTBO.Count && i < 50; i++)
            {
                TALRANIA.ProtocolFraming.BackOffice.BackOfficeData Data;
                lock (_QCommandRTBO)
                {
                    Data = (TALRANIA.ProtocolFraming.BackOffice.BackOfficeData)this._QCommandRTBO.Peek();
                }

                lock (_QCommandRTBO)
                {
                    _QCommandRTBO.Dequeue();
                }
            }
        }

        public int MISequenceNumberCheck
        {
            get { return this.sequenceNumberCheckMI; }
            set { this.sequenceNumberCheckMI = value; }
        }

        public void ProcessCommandMI()
        {
            if (_QCommandMI.Count == 0)
                return;

            for (int i = 0; i < _QCommandMI.Count && i < 50; i++)
            {
                TALRANIA.ProtocolFraming.MIFrame.MIData Data;
                lock (_QCommandMI)
                {
                    Data = (TALRANIA.ProtocolFraming.MIFrame.MIData)this._QCommandMI.Dequeue();
                }

                TALRANIA.ProtocolFraming.MIFrame.EnumMIframe _packetType;
                try
                {
                    _packetType = (TALRANIA.ProtocolFraming.MIFrame.EnumMIframe)Convert.ToInt32(Data.PacketType);
                }
                catch
                {
                    continue;
                }

                switch (_packetType)
                {
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.OrderListDataFrame:
                        ProcessMIOrderListData(new TALRANIA.ProtocolFraming.MIFrame.MIDataOrderList(Data));
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.AllRTOrder:
                        ProcessMIAllOrderList(new TALRANIA.ProtocolFraming.MIFrame.MIDataAllRTOrder(Data));
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.AllRTTrade:
                        ProcessMIAllTradeList(new TALRANIA.ProtocolFraming.MIFrame.MIDataAllRTTrade(Data));
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.CheckConnect:
                        ProcessMICheckConnect(new TALRANIA.ProtocolFraming.MIFrame.MIDataCheckConnect(Data));
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.TradeListFrame:
                        ProcessMITradeListData(new TALRANIA.ProtocolFraming.MIFrame.MIDataTradeList(Data));
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.BaseFrame:
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.Error:
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.Empty:
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.Login:
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.LoginAccepted:
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.LoginDenied:
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.Terminate:
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.TerminateRequest:
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.StockSummaryRequest:
                        break;
                    case TALRANIA.ProtocolFraming.MIFrame.EnumMIframe.RTExecutedRequest:
                        break;
                }


            }
        }

        public void ProcessDataGraph()
        {
        }
        #endregion
        public static string ParseIqpTime(string source)
        {
            if (source.Length < 6)
            {
                return source;
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(source.Substring(0, 2));
            sb.Append(":");
            sb.Append(source.Substring(2, 2));
            sb.Append(":");
            sb.Append(source.Substring(4, 2));
            return sb.ToString();
        }

        public static string ParseIqpDate(string source)
        {
            if (source.Length < 8)
            {
                return source;
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(source.Substring(0, 4));
            sb.Append("/");
            sb.Append(source.Substring(4, 2));
            sb.Append("/");
            sb.Append(source.Substring(6, 2));
            return sb.ToString();
        }
        public TALRANIA.SecureMultiSocket.SecureClientSocket ClientSocket
        {
            set
            {
                this._ClientSocket = value;
            }
        }

        public void ClearClientData()
        {
            this.Client.Rows.Clear();
            this.Client_Cash.Rows.Clear();
            this.Client_Stock.Rows.Clear();
        }

        public string HandleInstStock(string HandleInst, string StockID)
        {
            string StockCode = StockID;
            if (HandleInst == "10")
            {
                StockCode = StockID + "-WD";
            }
            else if (HandleInst == "9")
            {
                StockCode = "CASH-WD";
            }
            return StockCode;
        }

        public void AddDataOrder(TALRANIA.ProtocolFraming.RemoteTrading.RTOrderSaveDataRequest _data)
        {
            S21DSet.OrderRow[] RowOrder = (S21DSet.OrderRow[])Order.Select("ClientOrderID = '" + _data.ClientOrderId + "'");
            if (RowOrder.Length > 0)
            {
                return;
            }

            _data.StockId = HandleInstStock(_data.HandleInst, _data.StockId);
            double d = doubletryparse(_data.OrderLot);
            double p = doubletryparse(_data.OrderPrice);
            double l = getLotSize(_data.StockId);

            this.Order.AddOrderRow(0,
            //OrderID
            _data.ClientOrderId, //ClientOrderID
            _data.OrderDate, //OrderDate
            _data.MarketId, //MarketID
            _data.BoardId, //BoardID
            _data.BuySell, //ByuSell
            _data.OrderType, //OrdType
            _data.OrderExpire, //OrdExpire
            _data.StockId, //StockID
            _data.LotInShare, //LotInShare
            (_data.Advertisement == "0") ? "N" : "Y", //IsAdvertisement
            _data.ClientId, //ClientID
            _data.OrderPrice, //Price
            _data.OrderLot, //LotVolume
            (d * l).ToString(), //ShareVolume
            (_data.BasketOrder == "0") ? "N" : "Y", //Basket
            _data.OrderStatus, //Orderstatus
            _data.MarketOrderId, //MktOrderID
            _data.TradeLimit, //TradeLimit
            _data.StockBalance, //StockBalance
            (_data.OverLimit == "0") ? "" : "Y", //OverLimit
            (_data.Short == "0") ? "" : "Y", //IsShortSell
            _data.SalesId, //SalesID
            _data.DealerId, //DealerID
            _data.ControllerId, //ControllerID
            _data.DoneVolume, //DoneVolume
            _data.PrevDoneVolume, //PrevDoneVolume
            _data.PrevOrderId, //PrevOrderID
            "0", //Deposit
            "0", //AvgPrice
            "0", //LMW
            _data.EntryTime, //EntryDate
            _data.EntryBy + "," + _data.EntryTerminal,//EntryBy
            ",,", //PriceOffset
            ",,", //BasketID
            ",,", //UpdateTime
            ",,", //UpdateBy
            ",,", //ReqID
            "0",//ReqCrossRefID
            "", //BrokerCode
            _data.InvestorType, //InvestorType
            _data.OrderLot, (d * l).ToString(), "0", "", DateTime.Now.ToString("HH:mm:ss"), false,
            (d * l * p).ToString("#,##0"),
            "0",
            _data.ExpireTime);
            this.Order.AcceptChanges();
        }

        private void ProcessRTMessage(TALRANIA.ProtocolFraming.RemoteTrading.RTMessageData _data)
        {
            if (this.onMessage != null)
                this.onMessage(this, new RTMessageEventArgs(_data));
        }
    }
}

#pragma warning restore 1591
