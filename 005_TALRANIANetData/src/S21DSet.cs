namespace TALRANIA.Net.Data {
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using TALRANIA.Net.Common;
	using TALRANIA.ProtocolFraming.RemoteTrading;
	using System.Runtime.Serialization;
	using System.Windows.Forms;
	using TALRANIA.ProtocolFraming.MIFrame;
	using System.Security.Permissions;
	
	
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.ComponentModel.ToolboxItem(true)]
	[XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[XmlRootAttribute("S21DSet")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	public partial class S21DSet : DataSet, IS21NetQueueData {

		#region Table ----- Order

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class OrderDataTable : DataTable, System.Collections.IEnumerable {
            
			private DataColumn columnOrderID;

			private DataColumn columnClientOrderID;

			private DataColumn columnOrderDate;

			private DataColumn columnMarketID;

			private DataColumn columnBoardID;

			private DataColumn columnBuySell;

			private DataColumn columnOrderType;

			private DataColumn columnOrderExpire;

			private DataColumn columnStockID;

			private DataColumn columnLotInShare;

			private DataColumn columnAdvertisement;

			private DataColumn columnClientID;

			private DataColumn columnOrderPrice;

			private DataColumn columnOrderLot;

			private DataColumn columnOrderVolume;

			private DataColumn columnBasketOrder;

			private DataColumn columnOrderStatus;

			private DataColumn columnMarketOrderID;

			private DataColumn columnTradeLimit;

			private DataColumn columnStockBalance;

			private DataColumn columnOverLimit;

			private DataColumn columnShort;

			private DataColumn columnSalesPersonID;

			private DataColumn columnDealerID;

			private DataColumn columnControllerID;

			private DataColumn columnDoneVolume;

			private DataColumn columnPrevDoneVolume;

			private DataColumn columnPrevOrderID;

			private DataColumn columnNextOrderID;

			private DataColumn columnPrevMarketOrderID;

			private DataColumn columnNextMarketOrderID;

			private DataColumn columnEntryTime;

			private DataColumn columnEntryBy;

			private DataColumn columnRejectBy;

			private DataColumn columnApproveBy;

			private DataColumn columnAmmendBy;

			private DataColumn columnWithdrawBy;

			private DataColumn columnSplitBy;

			private DataColumn columnSplitVolume;

			private DataColumn columnMatchTime;

			private DataColumn columnNationality;

			private DataColumn columnOutstandingLot;

			private DataColumn columnOutstandingVolume;

			private DataColumn columnDoneLot;

			private DataColumn columnNote;

			private DataColumn columnLastUpdate;

			private DataColumn columnSelected;

			private DataColumn columnAmount;

			private DataColumn columnGTC;

			private DataColumn columnExpireTime;
            
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OrderDataTable() {
				this.TableName = "Order";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
            
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal OrderDataTable(DataTable table) {
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) {
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}
            
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected OrderDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
				this.InitVars();
			}
            
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn OrderIDColumn {
				get {
					return this.columnOrderID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn ClientOrderIDColumn {
				get {
					return this.columnClientOrderID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn OrderDateColumn {
				get {
					return this.columnOrderDate;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn MarketIDColumn {
				get {
					return this.columnMarketID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn BoardIDColumn {
				get {
					return this.columnBoardID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn BuySellColumn {
				get {
					return this.columnBuySell;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn OrderTypeColumn {
				get {
					return this.columnOrderType;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn OrderExpireColumn {
				get {
					return this.columnOrderExpire;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn StockIDColumn {
				get {
					return this.columnStockID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn LotInShareColumn {
				get {
					return this.columnLotInShare;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn AdvertisementColumn {
				get {
					return this.columnAdvertisement;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn ClientIDColumn {
				get {
					return this.columnClientID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn OrderPriceColumn {
				get {
					return this.columnOrderPrice;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn OrderLotColumn {
				get {
					return this.columnOrderLot;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn OrderVolumeColumn {
				get {
					return this.columnOrderVolume;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn BasketOrderColumn {
				get {
					return this.columnBasketOrder;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn OrderStatusColumn {
				get {
					return this.columnOrderStatus;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn MarketOrderIDColumn {
				get {
					return this.columnMarketOrderID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn TradeLimitColumn {
				get {
					return this.columnTradeLimit;
				}
			}
            
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn StockBalanceColumn {
				get {
					return this.columnStockBalance;
				}
			}
            
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn OverLimitColumn {
				get {
					return this.columnOverLimit;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn ShortColumn {
				get {
					return this.columnShort;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn SalesPersonIDColumn {
				get {
					return this.columnSalesPersonID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn DealerIDColumn {
				get {
					return this.columnDealerID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn ControllerIDColumn {
				get {
					return this.columnControllerID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn DoneVolumeColumn {
				get {
					return this.columnDoneVolume;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn PrevDoneVolumeColumn {
				get {
					return this.columnPrevDoneVolume;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn PrevOrderIDColumn {
				get {
					return this.columnPrevOrderID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn NextOrderIDColumn {
				get {
					return this.columnNextOrderID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn PrevMarketOrderIDColumn {
				get {
					return this.columnPrevMarketOrderID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn NextMarketOrderIDColumn {
				get {
					return this.columnNextMarketOrderID;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn EntryTimeColumn {
				get {
					return this.columnEntryTime;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn EntryByColumn {
				get {
					return this.columnEntryBy;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn RejectByColumn {
				get {
					return this.columnRejectBy;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn ApproveByColumn {
				get {
					return this.columnApproveBy;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn AmmendByColumn {
				get {
					return this.columnAmmendBy;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn WithdrawByColumn {
				get {
					return this.columnWithdrawBy;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn SplitByColumn {
				get {
					return this.columnSplitBy;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn SplitVolumeColumn {
				get {
					return this.columnSplitVolume;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn MatchTimeColumn {
				get {
					return this.columnMatchTime;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn NationalityColumn {
				get {
					return this.columnNationality;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn OutstandingLotColumn {
				get {
					return this.columnOutstandingLot;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn OutstandingVolumeColumn {
				get {
					return this.columnOutstandingVolume;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn DoneLotColumn {
				get {
					return this.columnDoneLot;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn NoteColumn {
				get {
					return this.columnNote;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn LastUpdateColumn {
				get {
					return this.columnLastUpdate;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn SelectedColumn {
				get {
					return this.columnSelected;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn AmountColumn {
				get {
					return this.columnAmount;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn GTCColumn {
				get {
					return this.columnGTC;
				}
			}

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DataColumn ExpireTimeColumn {
				get {
					return this.columnExpireTime;
				}
			}
            
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
            
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OrderRow this[int index] {
				get {
					return ((OrderRow)(this.Rows[index]));
				}
            }

			public event OrderRowChangeEventHandler OrderRowChanging;

			public event OrderRowChangeEventHandler OrderRowChanged;

			public event OrderRowChangeEventHandler OrderRowDeleting;
            
			public event OrderRowChangeEventHandler OrderRowDeleted;
        }

        #endregion

        private LiveOrderEventArgs singleOrderArgs = new LiveOrderEventArgs();

        #region ProcessRecivedData

        private void ProcessRTAllOrderData(RTAllOrderData _data) {
			if (_data.OrderId == "0") {
				Order.Clear();
				return;
			}

			ClientRow _thisClientDataRow;

			_thisClientDataRow = Client.FindByClientID(_data.ClientId);
			if (_thisClientDataRow != null) {

				// Handle Decimal
				_data.ClientOrderID = DeleteDecimal(_data.ClientOrderID);
				_data.OrderId = DeleteDecimal(_data.OrderId);
				_data.TradeLimit = DeleteDecimal(_data.TradeLimit);
				_data.StockBalance = DeleteDecimal(_data.StockBalance);
				_data.DoneVolume = DeleteDecimal(_data.DoneVolume);
				_data.PrevDoneVolume = DeleteDecimal(_data.PrevDoneVolume);
				_data.PrevOrderId = DeleteDecimal(_data.PrevOrderId);
				_data.NextOrderId = DeleteDecimal(_data.NextOrderId);
				_data.PrevMarketOrderId = DeleteDecimal(_data.PrevMarketOrderId);
				_data.NextMarketOrderId = DeleteDecimal(_data.NextMarketOrderId);
				_data.OutstandingLot = DeleteDecimal(_data.OutstandingLot);
				_data.OutstandingVolume = DeleteDecimal(_data.OutstandingVolume);
				_data.DoneLot = DeleteDecimal(_data.DoneLot);
				_data.OrderPrice = DeleteDecimal(_data.OrderPrice);
                _data.OrderLot = DeleteDecimal(_data.OrderLot);
                _data.OrderVolume = DeleteDecimal(_data.OrderVolume);

                // Handle Price Change Stock
                _data.StockId = HandleInstStock(_data.HendleInst, _data.StockId);
                OrderRow[] _OrderRow = null;
                _OrderRow = (OrderRow[])Order.Select("OrderID = '" + EscapeFilterValue(_data.OrderId) + "'");               
                if (_OrderRow == null || _OrderRow.Length == 0)
                {
                    _OrderRow = (OrderRow[])Order.Select("ClientOrderID = '" + EscapeFilterValue(_data.ClientOrderID) + "'");                                    
                }


                if (_OrderRow != null && _OrderRow.Length > 0)
                {
                    _OrderRow[0].OrderID = Int32.Parse(_data.OrderId);
                    _OrderRow[0].MarketID = _data.MarketId;
                    _OrderRow[0].BoardID = _data.BoardID;
                    _OrderRow[0].BuySell = _data.BuySell;
                    _OrderRow[0].OrderType = _data.OrderType;
                    _OrderRow[0].OrderExpire = _data.OrderExpire;
                    _OrderRow[0].StockID = _data.StockId;
                    _OrderRow[0].LotInShare = _data.LotInShare;
                    _OrderRow[0].Advertisement = _data.Advertisement;
                    _OrderRow[0].ClientID = _data.ClientId;
                    _OrderRow[0].OrderPrice = doubletryparse(_data.OrderPrice).ToString("N0");
                    _OrderRow[0].OrderLot = _data.OrderLot;
                    _OrderRow[0].OrderVolume = _data.OrderVolume;
                    _OrderRow[0].BasketOrder = _data.BasketOrder;
                    _OrderRow[0].OrderStatus = _data.OrderStatus;
                    _OrderRow[0].MarketOrderID = _data.MarketOrderId;
                    _OrderRow[0].TradeLimit = _data.TradeLimit;
                    _OrderRow[0].StockBalance = _data.StockBalance;
                    _OrderRow[0].OverLimit = _data.OverLimit;
                    _OrderRow[0].Short = _data.Short;
                    _OrderRow[0].SalesPersonID = _data.SalesId;
                    _OrderRow[0].DealerID = _data.DealerId;
                    _OrderRow[0].ControllerID = _data.ControllerId;
                    _OrderRow[0].DoneVolume = _data.DoneVolume;
                    _OrderRow[0].PrevDoneVolume = _data.PrevDoneVolume;
                    _OrderRow[0].PrevOrderID = _data.PrevOrderId;
                    _OrderRow[0].NextOrderID = _data.NextOrderId;
                    _OrderRow[0].PrevMarketOrderID = _data.PrevMarketOrderId;
                    _OrderRow[0].NextMarketOrderID = _data.NextMarketOrderId;
                    _OrderRow[0].EntryTime = _data.EntryTime;
                    _OrderRow[0].EntryBy = _data.EntryBy;
                    _OrderRow[0].RejectBy = _data.RejectBy;
                    _OrderRow[0].AmmendBy = _data.AmmendBy;
                    _OrderRow[0].WithdrawBy = _data.WithdrawBy;
                    _OrderRow[0].SplitBy = _data.SplitBy;
                    _OrderRow[0].MatchTime = _data.MatchTime;
                    _OrderRow[0].Nationality = _data.InvestorType;
                    _OrderRow[0].OutstandingLot = _data.OutstandingLot;
                    _OrderRow[0].OutstandingVolume = _data.OutstandingVolume;
                    _OrderRow[0].DoneLot = _data.DoneLot;				
                    _OrderRow[0].Note = _data.Note;
                    _OrderRow[0].Amount = (doubletryparse(_data.OrderVolume) * doubletryparse(_data.OrderPrice)).ToString("#,##0");
                    _OrderRow[0].GTC = "0";
					_OrderRow[0].ExpireTime = DateTime.Now.ToString();
					Order.AcceptChanges();
                }
                else if(_data.OrderId != "-1")
                {

                    Order.AddOrderRow(Int32.Parse(_data.OrderId),
                                      _data.ClientOrderID,
                                      DateTime.Now.ToString("MM/dd/yy"),
                                      _data.MarketId,
                                      _data.BoardID,
                                      _data.BuySell,
                                      _data.OrderType,
                                      _data.OrderExpire,
                                      _data.StockId,
                                      _data.LotInShare,
                                      _data.Advertisement,
                                      _data.ClientId,
                                      doubletryparse(_data.OrderPrice).ToString("#,##0"),
                                      _data.OrderLot,
                                      _data.OrderVolume,
                                      _data.BasketOrder,
                                      _data.OrderStatus,
                                      _data.MarketOrderId,
                                      _data.TradeLimit,
                                      _data.StockBalance,
                                      _data.OverLimit,
                                      _data.Short,
                                      _data.SalesId,
                                      _data.DealerId,
                                      _data.ControllerId,
                                      _data.DoneVolume,
                                      _data.PrevDoneVolume,
                                      _data.PrevOrderId,
                                      _data.NextOrderId,
                                      _data.PrevMarketOrderId,
                                      _data.NextMarketOrderId,
                                      _data.EntryTime,
                                      _data.EntryBy,
                                      _data.RejectBy,
                                      "",
                                      _data.AmmendBy,
                                      _data.WithdrawBy,						
                                      _data.SplitBy,
                                      "",
                                      _data.MatchTime,
                                      _data.InvestorType,
                                      _data.OutstandingLot,
                                      _data.OutstandingVolume,
                                      _data.DoneLot,				 
                                      _data.Note,
                                      _data.LastUpdate,
                                      false,
									  (doubletryparse(_data.OrderVolume) * doubletryparse(_data.OrderPrice)).ToString("#,##0"),
									  "0",
									  DateTime.Now.ToString());
                    Order.AcceptChanges();
            
                }

            }

            if (doubletryparse(_data.RecordCount) - 2 == Order.Rows.Count || _data.OrderId == "-1")
            {

                if (onAllOrderLastData != null)
                    onAllOrderLastData(this, new System.EventArgs());

            }
        }

        private static string EscapeFilterValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void ProcessRTLoginAcceptedData(RTLogOnAcceptedData _data)
        {

			DateTime _svTime = DateTime.ParseExact(_data.DataCreatedTime,
											   "ddMMyyyy HHmmss",
											   null);
			DateTime _cltime = DateTime.Now;
			TimeSpan _difTime = _cltime - _svTime;

			if (ServerTime.Rows.Count == 0) {
				ServerTime.AddServerTimeRow("", _svTime, _cltime, _difTime);
            }
			else {
				ServerTimeRow _row = (ServerTimeRow)ServerTime.Rows[0];
				_row.Server = _svTime;
				_row.Client = _cltime;
				_row.Difference = _difTime;
			}
			if (onLoginData != null)
				onLoginData(this, new RTLogOnEventArgs(_data));
        }

        private void ProcessRTLoginDenied(RTLogOnDeniedData _data)
        {
            if (onLoginDenied != null)
                onLoginDenied(this, new RTLogOnDeniedEventArgs (_data));
        }

        private void ProcessRTInitBrokerInterface(RTInitBrokerInterfaceData _data)
        {
            InitBrokerInterfaceData = new RTInitBrokerInterfaceData((RTData)_data);			
            if (onRTInitBrokerInterface != null)
				onRTInitBrokerInterface (this, new System.EventArgs());                      	
        }

        private void ProcessRTChangePasswordData(RTChangePasswordData _data)
        {
            MessageBox.Show(_data.Message);
        }
        
        private void ProcessRTClientPortfolioHeaderData(RTClientPortfolioHeaderData _data)
        {           
            if (onClientPortfolioHeaderData != null)
                onClientPortfolioHeaderData(this, new RTClientPortfolioHeaderEventArgs(_data));			

        }
        #endregion

        private void ProcessMICheckConnect(MIDataCheckConnect data) {
           
        }

		public void SendMICheckConnect() {     
			MIDataCheckConnect data = new MIDataCheckConnect();
			data.UserId = LoginData.UserId;
			data.TerminalId = LoginData.TerminalId;
            byte[] _del = _miframing.CreateFrame(data, 0);
            _ClientSocket.SendDataMI(_del);
		}

        private void ProcessMIOrderListData(MIDataOrderList data)
        {

			if (data == null) return;

            // Keep Order List
			RT_OrderRow row = RT_Order.FindByMarketOrderID(data.MarketOrderId);
            if (row != null)
            {
                row.DoneVolume = data.MarketDoneVolume;
				row.OrderStatus = data.MarketStatus;
            }
            else
            {
                row = RT_Order.NewRT_OrderRow();

                row.MarketOrderID = data.MarketOrderId;
                row.MarketReference = data.MarketReference;
                row.OrderTime = data.MarketTime;
                row.OrderStatus = data.MarketStatus;
                row.InvestorType = data.InvestorType;
                row.BoardID = data.BoardId;
                row.StockID = data.StockId;
                row.BuySell = data.BuySell;
                row.OrderPrice = data.MarketPrice;
                row.OrderLot = data.MarketOrderLot;
                row.OrderVolume = data.MarketOrderVolume;
                row.DoneVolume = data.MarketDoneVolume;
                row.MarketUserID = data.MarketUserId;
                row.PrevMarketReference = data.PrevMarketReference;
                row.OrderType = data.OrderType;
                row.OrderExpire = data.OrderExpire;
                row.MarketID = DefaultMarketId;
                row.BrokerID = data.BrokerId;
                row.SplitVolume = "0";

                RT_Order.AddRT_OrderRow(row);
            }

            RT_Order.AcceptChanges();
        }

        private void ProcessMITradeListData(MIDataTradeList data)
        {
			if (data == null) return;
			
			//process only for this client
			ClientRow _thisClientDataRow;

			_thisClientDataRow = Client.FindByClientID(data.ClientId);
			if (_thisClientDataRow != null) {

                double _lotsize = getLotSize(data.StockId);

                // Handle decimal
                data.MarketPrice = DeleteDecimal(data.MarketPrice);
				data.MarketDoneLot = DeleteDecimal(data.MarketDoneLot);


                // Keep Trade List
                RT_TradeRow row = RT_Trade.FindByMarketTradeIDMarketOrderID(data.MarketTradeId, data.MarketOrderId);
                if (row != null)
                {

					row.TradeTime = Convert.ToDateTime(data.MarketTime).ToString("HH:mm:ss");
					row.BoardID = data.BoardId;
					row.CounterPartBrokerID = data.CounterpartBrokerId;
					row.BuySell = data.BuySell;
					row.TradeDate = data.MarketDate;
					row.StockID = data.StockId;
					row.InvestorType = data.InvestorType;
					row.TradePrice = data.MarketPrice;
					row.TradeLot = data.MarketDoneLot;
					row.TradeVolume = (doubletryparse(data.MarketDoneLot) * _lotsize).ToString();
					row.MarketReference = data.MarketReference;
					row.MarketOrderID = data.MarketOrderId;
					row.TradeStatus = data.MarketStatus;
					row.MarketID = DefaultMarketId;
					row.BrokerID = data.BrokerId;
                }
                else
                {
                    row = RT_Trade.NewRT_TradeRow();

                    row.MarketTradeID = data.MarketTradeId;
                    row.TradeTime = Convert.ToDateTime(data.MarketTime).ToString("HH:mm:ss");
					row.BoardID = data.BoardId;
					row.CounterPartBrokerID = data.CounterpartBrokerId;
                    row.BuySell = data.BuySell;
                    row.TradeDate = data.MarketDate;
                    row.StockID = data.StockId;
                    row.InvestorType = data.InvestorType;
                    row.TradePrice = data.MarketPrice;
                    row.TradeLot = data.MarketDoneLot;
					row.TradeVolume = (doubletryparse(data.MarketDoneLot) * _lotsize).ToString();
                    row.MarketReference = data.MarketReference;
                    row.MarketOrderID = data.MarketOrderId;
                    row.TradeStatus = data.MarketStatus;
                    row.MarketID = DefaultMarketId;
                    row.BrokerID = data.BrokerId;
                    row.OrderTime = data.ConfirmTime;

                    RT_Trade.AddRT_TradeRow(row);
                }

                RT_Trade.AcceptChanges();
            }
        }

        private void ProcessMIAllOrderList(MIDataAllRTOrder data)
        {

            if (data.MarketOrderId != "0" && data.MarketOrderId != "-1" && data.MarketReference.Length > 5)
            {
                // Keep Order List
				RT_OrderRow row = RT_Order.FindByMarketOrderID(data.MarketOrderId);
                if (row != null)
                {
                    row.OrderStatus = data.OrderStatus;
					row.DoneVolume = data.DoneVolume;
                }
                else
                {
                    RT_Order.AddRT_OrderRow(
					data.MarketOrderId, 
					data.MarketReference, 
					data.OrderTime, 
					data.OrderStatus,
					data.InvestorType,
					data.BoardId,
					data.StockId,
					data.BuySell,
					data.OrderPrice,
					data.OrderLot,
					data.OrderVolume,
					data.DoneVolume,
					data.MarketUserId,
					data.PrevMarketReference,
					data.OrderType,
					data.OrderExpire,
					DefaultMarketId,
					data.BrokerId,
					"0");
                }

                RT_Order.AcceptChanges();
            }
        }

		public event EventHandler<EventArgs> OnMIAllTradeList {
			add {
				onMIAllTradeList += value;
			}
			remove {
				onMIAllTradeList -= value;
			}
		}

		private void ProcessMIAllTradeList(MIDataAllRTTrade data)
        {
			if (data.MarketTradeId == "0") {
				RT_Trade.Clear();
				return;
			}

			ClientRow _thisClientDataRow;
			_thisClientDataRow = Client.FindByClientID(data.ClientID);
			if (_thisClientDataRow != null) {
				// Handle decimal
				data.TradeLot = DeleteDecimal(data.TradeLot);
				data.TradePrice = DeleteDecimal(data.TradePrice);
				data.TradeVolume = DeleteDecimal(data.TradeVolume);

				if (data.MarketTradeId != "0" &&
					data.MarketTradeId != "-1" &&
					data.MarketReference.Length > 5) {
					// Keep Trade List
					RT_TradeRow _tblMarketTradeRow =
						RT_Trade.FindByMarketTradeIDMarketOrderID(data.MarketTradeId, data.MarketOrderId);
					if (_tblMarketTradeRow == null) {
						RT_Trade.AddRT_TradeRow(
							data.MarketTradeId,
							data.TradeTime,
							data.BoardId,
							data.CounterpartBrokerId,
							data.BuySell,
							DateTime.Now.ToString("dd/MM/yyyy"),
							data.StockId,
							data.InvestorType,
							data.TradePrice,
							data.TradeLot,
							data.TradeVolume,
							data.MarketReference,
							data.MarketOrderId,
							data.TradeStatus,
							DefaultMarketId,
							data.BrokerId,
							data.OrderTime);
						RT_Trade.AcceptChanges();
					}
				}
			}

			if (data.MarketTradeId == "-1") {
				if (onMIAllTradeList != null) {
					onMIAllTradeList(new Object(), new System.EventArgs());
				}
			}
		}

		public double doubletryparse(string text) {
			double _dummy = 0;
			double.TryParse(text, out _dummy);
			return _dummy;
		}

		public double getLotSize(string StockID) {
			StockRow _StockRow = Stock.FindByStockID(StockID);
			if (_StockRow != null) {
				double _lot = 0;
				if (double.TryParse(_StockRow.Lot, out _lot)) {
					return _lot;
				}
			}
			return 100;
		}

		public double GetClosePrice(string StockID) {
			double _ret = 0;
			QuoteRow _qRow = Quote.FindByCode(StockID);
			if (_qRow != null) {
				_ret = _qRow.ClosePrice;
			}
			return _ret;
		}

		public double GetMarketPrice(string StockID) {
			double _ret = 0;
			QuoteRow _qRow = Quote.FindByCode(StockID);
			if (_qRow != null) {
				// market price = last traded price
				_ret = _qRow.LastTradedPrice;
				if (_ret > 0)
					return _ret;
				_ret = _qRow.ClosePrice;
			}
			return _ret;
		}

		public string DeleteDecimal(string data) {
			double _dummy = 0;
			if (double.TryParse(data, out _dummy)) {
				return _dummy.ToString("###0");
			}
			return data;
		}

        #region Methods

        public void InitHelper()
        {
            S21DSet.Helper.DSetTALRANIA = this;

        }

        #endregion
    }
}
