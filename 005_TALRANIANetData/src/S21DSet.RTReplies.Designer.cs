namespace TALRANIA.Net.Data {
    using System;
    using System.IO;
    using LaporanGriya;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet :System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData {

        private void ProcessRTAllClientData(TALRANIA.ProtocolFraming.RemoteTrading.RTAllClientData _data) 
        {
            S21DSet.ClientRow row;
            
            row = this.Client.FindByClientID(_data.ClientId);

            if (row != null)
            {
                row.ClientName = _data.ClientName;
                row.ClientType = _data.ClientType;
                row.ClientCategory = _data.ClientCategory;
                row.Group = _data.Group;
                row.GroupID = _data.GroupId;
                row.Nationality = _data.Nationality;
                row.Afiliated = _data.Afiliated;
                row.OfficeID = _data.OfficeId;
                row.SalesPersonID = _data.SalesId;
                row.Void = _data.Void;
                row.Suspend = _data.Suspend;
                row.FullSubscribed = _data.FullSubscribed;
                row.NoSubscribed = _data.NoSubscribed;
                row.Tplus = _data.Tplus;
                row.CreditLimit = _data.CreditLimit;
                row.MaxCreditLimit = _data.MaxCreditLimit;
                row.MinCreditLimit = _data.MinCreditLimit;
                row.CashMargin = _data.CashMargin;
                row.StockMargin = _data.StockMargin;
                row.MarginRatio = _data.MarginRatio;
                row.TopUpRatio = _data.TopUpRatio;
                row.ForceSellRatio = _data.ForceSellRatio;
                row.CollateralLimit = _data.CollateralLimit;
                row.ShortLimit = _data.ShortLimit;
                row.BuyCommissionPercent = _data.BuyComissionPercent;
                row.SellCommissionPercent = _data.SellComissionPercent;
                row.NoApprove = _data.NoApprove;
                row.ShortSellStockOnly = _data.ShortSellStockOnly;
                row.MarginStockOnly = _data.MarginStockOnly;
                row.BuyApproveMethod = _data.BuyApproveMethod;
                row.SellApproveMethod = _data.SellApproveMethod;
                row.ClientIDReguler = _data.ClientIDReguler;
                row.Record = _data.Record;
                row.SuspendBuy = _data.SuspendBuy;
                row.SuspendSell = _data.SuspendSell;
                row.DealerID = _data.DealerId;
                row.ControllerID = _data.ControllerId;
                row.ComplianceID = _data.ComplianceID;
                row.AllowShortSell = _data.AllowShortSell;
                row.Total = _data.Total;
                row.AltCode = _data.AltCode;
                row.BuyLimit = _data.BuyLimit;
                row.SellLimit = _data.SellLimit;
                row.Phone = _data.Phone;
                row.Fax = _data.Fax;
                row.Cellular = _data.Cellular;
                row.BankAcc = _data.BankAcc;
                row.CommissionOT = _data.CommisionOT;
                row.AllowShortSellStockOnly = _data.AllowShortSellStockOnly;
                row.FixRoutingCode = _data.FixRoutingCode;
                row.PaymentType = _data.PaymentType;                
                Client.AcceptChanges();
            }
            else
            {
                Client.AddClientRow(_data.ClientId, _data.ClientName, _data.ClientType, _data.ClientCategory, _data.Group, _data.GroupId,
                                    _data.Nationality, _data.Afiliated, _data.OfficeId, _data.SalesId, _data.Void, _data.Suspend, _data.FullSubscribed,
                                    _data.NoSubscribed, _data.Tplus, _data.CreditLimit, _data.MaxCreditLimit, _data.MinCreditLimit, _data.CashMargin,
                                    _data.StockMargin, _data.MarginRatio, _data.TopUpRatio, _data.ForceSellRatio, _data.CollateralLimit, _data.ShortLimit,
                                    _data.BuyComissionPercent, _data.SellComissionPercent, _data.NoApprove, _data.ShortSellStockOnly, _data.MarginStockOnly,
                                    _data.BuyApproveMethod, _data.SellApproveMethod, _data.ClientIDReguler, _data.Record, _data.SuspendBuy,
                                    _data.SuspendSell, _data.DealerId, _data.ControllerId, _data.ComplianceID, _data.AllowShortSell,_data.Total,_data.AltCode,
                                    _data.BuyLimit,_data.SellLimit,_data.Phone,_data.Fax,_data.Cellular,_data.BankAcc,_data.CommisionOT,_data.AllowShortSellStockOnly,
                                    _data.FixRoutingCode, _data.PaymentType);


                Client.AcceptChanges();
            }

            int itemp = 0;
            int.TryParse(_data.Record, out itemp);

            if ((itemp == Client.Rows.Count) || (_data.ClientId == ""))
            {
                if (this.onAllClientLastData != null)
                {
                    this.onAllClientLastData(this, new EventArgs());
                }
            }
        }

        #region Process AllStock
        public int TotalSendStock
        {
            get { return _TotalSendStock; }
            set { _TotalSendStock = value; }
        }

        public int ProgressSendStock
        {
            get { return _ProgressSendStock; }
            set { _ProgressSendStock = value; }
        }        

        private void ProcessRTAllStockData(TALRANIA.ProtocolFraming.RemoteTrading.RTAllStockData data)
        {               
            int.TryParse(data.RecordCount, out _TotalSendStock);
            int itemp = (int)doubletryparse(data.RecordRowNumber);
            if (FlagAllStock == false)
            {
                _ProgressSendStock = itemp;
                FlagAllStock = true;
            }
            else
            {
                if (itemp > _ProgressSendStock)
                {
                    _ProgressSendStock = itemp;
                    if ( (_ProgressSendStock % 40 == 0) && this.onAllStockBlock != null)
                    {
                        this.onAllStockBlock(this, null);
                    }
                }
            }

            if (data.RecordRowNumber == "1")
            {
                Stock.Clear();                
            }

            string remarks2 = Remarks2.GetIndex(":" + data.Remarks2);
            string bubzNotifikasi = Remarks2.GetNotasiKhusus(":" + data.Remarks2);
            string notifDetail = Remarks2.GetNotasiKhususRemark(bubzNotifikasi);

            S21DSet.StockRow row = Stock.FindByStockID(data.StockId);
            if (row == null)
            {
                Stock.AddStockRow(
                    data.StockId, data.StockName, data.StockType, data.Scriptless, data.LotInShare,
                    data.PreOpening, data.CurrencyId, data.StockOptionId, data.ClosePrice,
                    data.Liquidity, data.Haircut, data.IncomeTax, data.MinimumStep, data.Margin,
                    data.Short, data.RecordCount, data.RecordRowNumber, data.SuspendBuy, data.SuspendSell,
                    (int)doubletryparse(data.VersionRevision), remarks2, data.MarginHaircut,
                    data.RegProductLimit, data.MarginProductLimit, data.InstProductLimit,
                    data.RegMultiplier, data.OTMultiplier, data.StockCategory, data.MarketId,
                    data.Status, data.Remarks2, data.IsSyariah, bubzNotifikasi, notifDetail
                    );                
            }
            else
            {
                row.StockName = data.StockName;
                row.StockType = data.StockType;
                row.Scriptless = data.Scriptless;
                row.Lot = data.LotInShare;
                row.PreOpening = data.PreOpening;
                row.CurrencyID = data.CurrencyId;
                row.StockOptionID = data.StockOptionId;
                row.ClosePrice = data.ClosePrice;
                row.Liquidity = data.Liquidity;
                row.HairCut = data.Haircut;
                row.IncomeTax = data.IncomeTax;
                row.MinimumStep = data.MinimumStep;
                row.Margin = data.Margin;
                row.ShortSell = data.Short;
                row.Record = data.RecordCount;
                row.RecordRow = data.RecordRowNumber;
                row.SuspendBuy = data.SuspendBuy;
                row.SuspendSell = data.SuspendSell;                 
                row.VersionRevision = (int)doubletryparse(data.VersionRevision);
                row.SectorID = remarks2;
                row.MarginHaircut = data.MarginHaircut;
                row.RegProductLimit = data.RegProductLimit;
                row.MarginProductLimit = data.MarginProductLimit;
                row.InstProductLimit = data.InstProductLimit;
                row.RegMultiplier = data.RegMultiplier;
                row.OTMultiplier = data.OTMultiplier;
                row.StockCategory = data.StockCategory;
                row.MarketId = data.MarketId;
                row.Status = data.Status;
                row.Remarks2 = data.Remarks2;
                row.IsSyariah = data.IsSyariah;
                row.Notifikasi = bubzNotifikasi;
                row.NotifikasiDetail = notifDetail;
            }

            Stock.AcceptChanges();

            S21DSet.QuoteRow rowQuote = Quote.FindByCode(data.StockId);
            
            if (rowQuote == null)
            {
                rowQuote = (S21DSet.QuoteRow)Quote.NewRow();

                rowQuote.Code = data.StockId;
                rowQuote.Name = data.StockName;
                rowQuote.ArrivalSequence = 0;

                Quote.Rows.Add(rowQuote);
            }

            rowQuote.StockView = "0";
            rowQuote.ClosePrice = (int)doubletryparse(data.ClosePrice);

            Quote.AcceptChanges();
        }
        #endregion

        #region Process AllBoard
        private void ProcessRTAllBoardData(TALRANIA.ProtocolFraming.RemoteTrading.RTAllBoardData _data)
        {            
            S21DSet.BoardRow row;

            row  = Board.FindByBoardID(_data.BoardId);

            if (row != null)
            {
                row.BoardName = _data.BoardName;
                row.BoardType = _data.BoardType;
                row.Record = _data.RecordRowNumber;

                Board.AcceptChanges();
            }
            else
            {
                Board.AddBoardRow(
                    _data.BoardId, _data.BoardName, _data.BoardType, _data.RecordRowNumber
                    );
                
                Board.AcceptChanges();
            }
        }
        #endregion

        #region Process AllBroker
        private void ProcessRTAllBrokerData(TALRANIA.ProtocolFraming.RemoteTrading.RTAllBrokerData _data)
        {
            S21DSet.BrokerRow row;

            row  = Broker.FindByBrokerID(_data.BrokerId);

            if (row != null)
            {
                row.BrokerName  = _data.BrokerName;                
                row.Record      = _data.RecordCount;
                row.VersionRevision = int.Parse(string.IsNullOrEmpty(_data.VersionRevision) ? "0" : _data.VersionRevision);

                Broker.AcceptChanges();
            }
            else
            {
                Broker.AddBrokerRow(
                    _data.BrokerId, _data.BrokerName, _data.RecordCount, 
                    int.Parse(string.IsNullOrEmpty(_data.VersionRevision) ? "0" : _data.VersionRevision)
                    );
                
                Broker.AcceptChanges();
            }
        }

        #endregion Process AllBroker

        #region Process AllPriceFraksi
        private void ProcessRTPriceFraksiData(TALRANIA.ProtocolFraming.RemoteTrading.RTPriceFraksiData _data)
        {
            S21DSet.PriceFraksiRow[] rows = (S21DSet.PriceFraksiRow[]) PriceFraksi.Select("PriceFrom = " + _data.PriceFrom);

            if (rows != null && rows.Length > 0)
            {
                rows[0].PriceTo = Convert.ToInt32(_data.PriceTo);
                rows[0].Fraksi = Convert.ToInt32(_data.Fraksi);

                this.PriceFraksi.AcceptChanges();
            }
            else
            {
                this.PriceFraksi.AddPriceFraksiRow(Convert.ToInt32(_data.PriceFrom), Convert.ToInt32(_data.PriceTo), Convert.ToInt32(_data.Fraksi));
                this.PriceFraksi.AcceptChanges();
            }
        }
        #endregion Process AllPriceFraksi

        #region Process Get User Data
        public event EventHandler<EventArgs> OnRTInitUserData
        {
            add { lock(this){ this.onRTInitUserData += value; } }
            remove { lock(this){ this.onRTInitUserData -= value; } }
        }
        private void ProcessRTInitUserData(TALRANIA.ProtocolFraming.RemoteTrading.RTInitUserData _data)
        {
            S21DSet.RTUserRow row = RTUser.FindByUserID(_data.UserId);
            
            if (row != null)
            {
                row.UserID = _data.UserId;
                row.AsSales = _data.AsSales;
                row.AsDealer = _data.AsDealer;
                row.AsController = _data.AsController;
                row.AsClient = _data.AsClient;
                row.ExpPass = _data.ExpPass;
                row.UserTradeLimit = _data.UserTradeLimit;
                row.ApproveLimit = _data.ApproveLimit;
                row.OrderEntryBuy = _data.OrderEntryBuy;
                row.OrderEntrySell = _data.OrderEntrySell;
                row.OrderAdvertisingBuy = _data.AdvertisingBuy;
                row.OrderAdvertisingSell = _data.AdvertisingSell;
                row.OrderNegDealInput = _data.NegDealInput;
                row.OrderNegDealConfirm = _data.NegDealConfirm;
                row.OrderNegDealTS = _data.NegDealTS;
                row.AmmendOrderBuy = _data.AmmendOrderBuy;
                row.AmmendOrderSell = _data.AmmendOrderSell;
                row.WithdrawOrder = _data.WithdrawOrder;
                row.ApproveOrder = _data.ApproveOrder;
                row.AmmendRTOrderBuy = _data.AmmendRTOrderBuy;
                row.AmmendRTOrderSell = _data.AmmendRTOrderSell;
                row.WithdrawRTOrder = _data.WithdrawRTOrder;
                row.ViewRTOrder = _data.ViewRTOrder;
                row.ViewRTNegDeal = _data.ViewRTNegDeal;
                row.ViewRTTrade = _data.ViewRTTrade;
                row.SplitOrderBuy = _data.SplitOrderBuy;
                row.SplitOrderSell = _data.SplitOrderSell;
                row.PrefixClientID = _data.PrefixClientId;
                row.ArmEnabled = _data.ArmEnabled;
            }
            else
            {
                RTUser.AddRTUserRow(_data.UserId, _data.AsSales, _data.AsDealer, _data.AsController, _data.AsClient, _data.ExpPass, 
                                    _data.UserTradeLimit, _data.ApproveLimit, _data.OrderEntryBuy, _data.OrderEntrySell, _data.AdvertisingBuy, 
                                    _data.AdvertisingSell, _data.NegDealInput, _data.NegDealConfirm, _data.NegDealTS, _data.AmmendOrderBuy, 
                                    _data.AmmendOrderSell, _data.WithdrawOrder, _data.ApproveOrder, _data.AmmendRTOrderBuy, _data.AmmendRTOrderSell, 
                                    _data.WithdrawRTOrder, _data.ViewRTOrder, _data.ViewRTNegDeal, _data.ViewRTTrade, _data.SplitOrderBuy, _data.SplitOrderSell,
                                    _data.PrefixClientId, "", _data.ArmEnabled);

            }

            RTUser.AcceptChanges();

            if (this.onRTInitUserData != null)
            {
                this.onRTInitUserData(new object(), new EventArgs());
            }
        }
        #endregion

        #region Process AllClientARAP Data

        private void ProcessRTClientARAPData(TALRANIA.ProtocolFraming.RemoteTrading.RTClientARAPData _data)
        {
            double dBefore = doubletryparse(_data.BeforeT0);
            double dT1 = doubletryparse(_data.T1);
            double dT2 = doubletryparse(_data.T2);
            double dT3 = doubletryparse(_data.T3);
            
            double dTotal = dBefore + dT1 + dT2;
            if (_data.ArAp.ToUpper().Trim() != "AP")
            {
                dBefore = -dBefore;
                dT1 = -dT1;
                dT2 = -dT2;
                dT3 = -dT3;
                dTotal = -dTotal;
            }

            if (_data.ClientId != "EMPTY")
            {
                S21DSet.Client_ARAPRow row = Client_ARAP.FindByClientIDARAP(_data.ClientId, _data.ArAp);
                if (row != null)
                {
                    row.BeforeT0 = dBefore;  
                    row.T0 = dT1; 
                    row.T1 = dT2; 
                    row.T2 = dT3;
                    row.Total = dTotal;
                }
                else
                {
                    Client_ARAP.AddClient_ARAPRow(_data.ClientId, _data.ArAp, dBefore, dT1, dT2, dT3, dTotal);
                }
                Client_ARAP.AcceptChanges();
            }
            
        }

        #endregion

        #region ProcessRTClientPositionPortfolioData
        private void ProcessRTClientPositionPortfolioData(TALRANIA.ProtocolFraming.RemoteTrading.RTClientPositionPortfolioData _data)
        {
            if (_data.ClientId != "EMPTY")
            {
                S21DSet.Client_CashRow row = Client_Cash.FindByClientID(_data.ClientId);
                if (row != null)
                {
                    row.CurrencyID = _data.CurrencyId;
                    row.Deposit = _data.Deposit;
                    row.AC = _data.AC;
                    row.Buy = (doubletryparse(_data.Buy) + doubletryparse(_data.BuyRT)).ToString();
                    row.Sell = (doubletryparse(_data.Sell)+ doubletryparse(_data.SellRT)).ToString();
                    row.Bid = doubletryparse(_data.Bid).ToString();
                    row.Offer = doubletryparse(_data.Offer).ToString();
                    row.TradeLimit = doubletryparse(row.TradeLimit).ToString();
                    row.Interest = doubletryparse(row.Interest).ToString();
                    
                }
                else
                {
                    S21DSet.Client_CashRow r;
                    r = Client_Cash.NewClient_CashRow();
                    r.Date = _data.Date;
                    r.ClientID = _data.ClientId;
                    r.CurrencyID = _data.CurrencyId;
                    r.CurrencyRate = "0";
                    r.Deposit = _data.Deposit;
                    r.AC = _data.AC;
                    r.AR = "0";
                    r.AP = "0";
                    r.Buy = (doubletryparse(_data.Buy) + doubletryparse(_data.BuyRT)).ToString();
                    r.Sell = (doubletryparse(_data.Sell) + doubletryparse(_data.SellRT)).ToString();
                    r.Bid = doubletryparse(_data.Bid).ToString();
                    r.Offer = doubletryparse(_data.Offer).ToString();
                    r.Interest = "0";
                    r.TradeLimit = "0";
                    r.BeginBuy = "0";
                    r.BeginSell = "0";
                    Client_Cash.AddClient_CashRow(r);
                }

            }
            
            Client_Cash.AcceptChanges();
            
            if (this.onClientPositionPortfolioData != null)
            {
                this.onClientPositionPortfolioData(this, new ClientPositionDataEventArgs(_data.ClientId));
            }
        }
        #endregion

        #region ProcessRTClientPortfolioDetail
        private void ProcessRTClientPortfolioDetailData(TALRANIA.ProtocolFraming.RemoteTrading.RTClientPortfolioDetailData _data)
        {
            if (_data.ClientId != "EMPTY")
            {
                if (_data.StockId.Trim() == "1" )
                {
                    if (this.onClientPortfolioDetailData != null)
                    {
                        this.onClientPortfolioDetailData(this, new ClientPositionDataEventArgs(_data.ClientId));
                    }
                    return;
                }

                double dClosePrice = this.GetClosePrice(_data.StockId);
                double dSizeLot = this.getLotSize(_data.StockId);
                double dPrice = doubletryparse(_data.AvgPrice);
                double dBuy = doubletryparse(_data.Buy) + doubletryparse(_data.BuyRT);
                double dSell = doubletryparse(_data.Sell) + doubletryparse(_data.SellRT);
                double dBid = doubletryparse(_data.Bid);
                dBid = Math.Abs(dBid);
                double dOffer = doubletryparse(_data.Offer);
                dOffer = Math.Abs(dOffer);
                double dBalance = doubletryparse(_data.Balance);

                double dLiquidity = doubletryparse(_data.Liquidity);
                double dMarketPrice = this.GetMarketPrice(_data.StockId);
                double dTotalBalance = dBalance + dBuy - dSell;

                double dAvgPrice = dPrice * dTotalBalance;
                double dUnRealized = (dMarketPrice - dPrice) * dTotalBalance;

                #region Notifikasi

                string BubzNotif = "";
                string BubzWarna = "";
                string BubzDetail = "";
                S21DSet.StockRow stockRow = Stock.FindByStockID(_data.StockId);
                if (stockRow != null)
                {
                    BubzNotif = stockRow.Notifikasi;
                    BubzWarna = "Yellow";                
                    BubzDetail = stockRow.NotifikasiDetail;
                }

                #endregion

                S21DSet.Client_StockRow rowClientStock = Client_Stock.FindByClientIDStockID(_data.ClientId, _data.StockId);
                if (rowClientStock != null)
                {
                    rowClientStock.Date = System.DateTime.Now.ToString();
                    rowClientStock.ClientID = _data.ClientId;
                    rowClientStock.StockID = _data.StockId;
                    rowClientStock.CurrencyID = _data.CurrencyId;
                    rowClientStock.AvgPrice = dPrice;
                    rowClientStock.BeginAvgPrice = dPrice;
                    rowClientStock.Bebas = _data.Bebas;
                    rowClientStock.Jaminan = _data.Jaminan;
                    rowClientStock.Buy = dBuy.ToString("N0");
                    rowClientStock.Sell = dSell.ToString("N0");
                    rowClientStock.Bid = dBid.ToString();
                    rowClientStock.Offer = dOffer.ToString();
                    rowClientStock.Balance = dBalance;
                    rowClientStock.Profit = _data.Profit;
                    rowClientStock.MarketPrice = dMarketPrice.ToString("N0");
                    rowClientStock.ClosePrice = dClosePrice.ToString("N0");
                    rowClientStock.Liquidity = dLiquidity.ToString();
                    rowClientStock.HairCut = (1 - dLiquidity).ToString();
                    rowClientStock.StockVal = dAvgPrice;
                    rowClientStock.Unrealized = dUnRealized;
                    rowClientStock.UnrealizedPercent = ((dTotalBalance == 0) || (dPrice == 0)) ? 0 : (dMarketPrice - dPrice) / dPrice * 100;
                    rowClientStock.LqValue = dMarketPrice * dLiquidity * dTotalBalance;
                    rowClientStock.HaircutVal = dMarketPrice * (1 - dLiquidity) * dTotalBalance;
                    rowClientStock.MarketVal = dMarketPrice * dTotalBalance;
                    rowClientStock.BalanceLot = dBalance / dSizeLot;
                    rowClientStock.NetBalance = dTotalBalance - dOffer;
                    rowClientStock.NetBalanceInLot = (dTotalBalance - dOffer) / dSizeLot;

                    rowClientStock.Notifikasi = BubzNotif;
                    rowClientStock.NotifColor = BubzWarna;
                    rowClientStock.NotifikasiDetail = BubzDetail;                    
                }
                else
                {
                    Client_Stock.AddClient_StockRow(System.DateTime.Now.ToString(),
                        _data.ClientId, _data.StockId, _data.CurrencyId, "0", dPrice,
                        _data.Bebas, _data.Jaminan, dBuy.ToString("N0"), dSell.ToString("N0"), dBid.ToString(), dOffer.ToString(),
                        dBalance, _data.Profit, dMarketPrice.ToString("N0"), dClosePrice.ToString("N0"), "0", dLiquidity.ToString(), (1 - dLiquidity).ToString(),
                        "0", "0","0","0","0","0","0","0","0",
                        dAvgPrice, dUnRealized, (dMarketPrice * dLiquidity * dTotalBalance), dMarketPrice * dTotalBalance,
                        dMarketPrice * (1 - dLiquidity) * dTotalBalance, (dBalance / dSizeLot),
                        ((dTotalBalance == 0) || (dAvgPrice == 0)) ? 0 : (dUnRealized / dAvgPrice) * 100,
                        (dTotalBalance - dOffer), (dTotalBalance - dOffer) / dSizeLot, dPrice, BubzNotif, BubzWarna, BubzDetail);
                }
                Client_Stock.AcceptChanges();
            }
        }
        #endregion

        #region ProcessRTTradeLimitData
        private void ProcessRTTradeLimitData(TALRANIA.ProtocolFraming.RemoteTrading.RTTradeLimitData _data)
        {
            if (this.onTradeLimitLastData != null)
            {
                this.onTradeLimitLastData(this, new TradeLimitDataEventArgs(_data.ClientId, _data.TradeLimit, "0"));
            }
        }
        #endregion

        #region ProcessRTStockBalanceData

        private void ProcessRTStockBalanceData(TALRANIA.ProtocolFraming.RemoteTrading.RTStockBalanceData _data)
        {
            if (this.onStockBalanceLastData != null)
            {
                this.onStockBalanceLastData(this, new StockBalanceDataEventArgs(_data.ClientId, _data.StockId, _data.StockBalance));
            }
        }

        #endregion

        #region Process Trading Data
        private void ProcessRTOrderChangedData(TALRANIA.ProtocolFraming.RemoteTrading.RTOrderChangedData data)
        {
            data.MarketOrderId = DeleteDecimal(data.MarketOrderId);
            data.MatchQty = DeleteDecimal(data.MatchQty);
            data.OrderId = DeleteDecimal(data.OrderId);
            S21DSet.OrderRow[] rows = (S21DSet.OrderRow[])this.Order.Select("OrderID = '" + data.OrderId + "'");

            if (rows == null || rows.Length == 0)
            {
                rows = (S21DSet.OrderRow[])this.Order.Select("MarketOrderID = '" + data.MarketOrderId + "'");
            }

            if (rows != null && rows.Length > 0)
            {
                rows[0].OrderStatus = data.OrderStatus;
                rows[0].DoneLot = data.MatchQty;
                rows[0].DoneVolume = (doubletryparse(data.MatchQty) * doubletryparse(rows[0].LotInShare)).ToString("N0");
                rows[0].Note = data.Note;                
                rows[0].OutstandingLot = (doubletryparse(rows[0].OrderLot) - doubletryparse(data.MatchQty)).ToString("N0");
                rows[0].OutstandingVolume = (doubletryparse(rows[0].OutstandingLot) * doubletryparse(rows[0].LotInShare)).ToString("N0");
                rows[0].MarketOrderID = data.MarketOrderId;
                rows[0].LastUpdate = data.LastUpdate;
                if (data.OrderStatus == "M") 
                {
                    rows[0].MatchTime = data.LastUpdate;
                }
                this.Order.AcceptChanges();

                if (this.onRTOrderChangedData != null)
                {
                    this.onRTOrderChangedData(this, new OrderChangedDataEventArgs(data.OrderId , data.OrderStatus));
                }
            }
        }

        private void ProcessRTOrderSaveData(TALRANIA.ProtocolFraming.RemoteTrading.RTOrderSaveData data)
        {
            S21DSet.OrderRow[] rows = (S21DSet.OrderRow[])this.Order.Select("ClientOrderID = '" + data.ClientOrderId + "'");
            if (rows != null && rows.Length > 0)
            {
                rows[0].OrderID = int.Parse(DeleteDecimal(data.OrderId)); 
                rows[0].LastUpdate = System.DateTime.Now.ToString("HH:mm:ss");
                this.Order.AcceptChanges();
            }
            if (this.onOrderSaveData != null)
            {
                this.onOrderSaveData(this, new RTOrderSaveEventArgs(data.ClientOrderId));
            }
        }

        private void ProcessRTOrderListData()
        {
        }
        #endregion

        private void ProcessRTCheckConnectData(TALRANIA.ProtocolFraming.RemoteTrading.RTCheckConnectData _data)
        {

            if (this.onCheckConnectStatusData != null)
            {
                this.onCheckConnectStatusData(this, new RTCheckConnectStatusEventArgs(_data));
            }
        }
        
        public void SendRTCheckConnectData()
        {
            TALRANIA.ProtocolFraming.RemoteTrading.RTCheckConnectDataRequest _data = new TALRANIA.ProtocolFraming.RemoteTrading.RTCheckConnectDataRequest();
            _data.UserId = this.LoginData.UserId;
            _data.TerminalId = this.LoginData.TerminalId;

            this._ClientSocket.SendDataRT(_rtframing.CreateFrame(_data, 0));
        }
        
        public void writelog(string log) {
            string path = DateTime.Now.Year.ToString("0000") + DateTime.Now.Month.ToString("00") + ".txt";

            if  (!File.Exists(path))  
            { 
                using (StreamWriter sw = File.CreateText(path)) 
                { 
                        sw.WriteLine(DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss") + " " + log); 
                } 
            } 
            else  
            { 
                using (StreamWriter sw = File.AppendText(path)) 
                { 
                sw.WriteLine(DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss") + " " + log); 
                } 
            } 
        } 		
    }
}
