/*
 * Defines the argument types and handler delegates for per-table row-change events of the typed
 * data set, a payload for batches of order frames, and a static lookup helper. Each row-change
 * argument class takes a typed row and a DataRowAction in its constructor and exposes both through
 * getters only, so every handler sees the pair that was passed when the event was raised. The
 * Helper lookups all read one static S21DSet reference at call time. They build DataTable.Select
 * filter strings with single quotes doubled, and the single-row variants return the first match or
 * null. That static reference is shared process-wide state and must be assigned before any lookup
 * runs.
 */
using TALRANIA.Net.Common;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace TALRANIA.Net.Data
{
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class S21DSet : global::System.Data.DataSet, IS21NetQueueData
    {

        public partial class BoardRowChangeEvent : global::System.EventArgs
        {
            
            /// <summary>
            /// Stores the row and the action once; neither property has a setter, so the pair
            /// cannot change while the event passes from handler to handler. The
            /// DebuggerNonUserCode attribute makes the debugger step over these members.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardRowChangeEvent(BoardRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the same row object given to the constructor, so anything a handler writes
            /// through it changes the live row in its table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Reports the kind of change, such as Add, Change or Delete, exactly as the code
            /// raising the event supplied it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BrokerRowChangeEvent : global::System.EventArgs
        {
            
            /// <summary>
            /// Reference to the affected broker row; assigned only in the constructor.
            /// </summary>
            private BrokerRow eventRow;
            
            /// <summary>
            /// Kind of change applied to the row; assigned only in the constructor.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrokerRowChangeEvent(BrokerRow row, global::System.Data.DataRowAction action)
            {
                // No null check: a null row is stored and returned by Row as null.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the typed row, so handlers read broker columns without casting from DataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BrokerRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ServerTimeRowChangeEvent : global::System.EventArgs
        {
            
            /// <summary>
            /// Affected server time row, fixed at construction.
            /// </summary>
            private ServerTimeRow eventRow;
            
            /// <summary>
            /// Action value as passed by the raiser, fixed at construction.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ServerTimeRowChangeEvent(ServerTimeRow row, global::System.Data.DataRowAction action)
            {
                // Both fields are written here and nowhere else in the class.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ServerTimeRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Client_ARAPRowChangeEvent : global::System.EventArgs
        {
            
            /// <summary>
            /// Affected Client_ARAP row; the getter below hands back this same reference.
            /// </summary>
            private Client_ARAPRow eventRow;
            
            /// <summary>
            /// Change kind for the Client_ARAP row, never reassigned after construction.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_ARAPRowChangeEvent(Client_ARAPRow row, global::System.Data.DataRowAction action)
            {
                // Stores arguments unchanged; any validation belongs to the code raising the
                // event.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Client_ARAPRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class QuoteRowChangeEvent : global::System.EventArgs
        {
            
            /// <summary>
            /// Affected quote row, kept as the live reference from its table.
            /// </summary>
            private QuoteRow eventRow;
            
            /// <summary>
            /// Action recorded for the quote row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuoteRowChangeEvent(QuoteRow row, global::System.Data.DataRowAction action)
            {
                // Same pattern as the other argument classes: assign once, expose read-only.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuoteRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OrderBookRowChangeEvent : global::System.EventArgs
        {
            
            /// <summary>
            /// Affected order book row; handlers see current column values when they read it, not a
            /// snapshot.
            /// </summary>
            private OrderBookRow eventRow;
            
            /// <summary>
            /// Action for the order book row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderBookRowChangeEvent(OrderBookRow row, global::System.Data.DataRowAction action)
            {
                // Captures both values; no defaults are applied when arguments are null.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderBookRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LiveTradeRowChangeEvent : global::System.EventArgs
        {
            
            /// <summary>
            /// Affected live trade row, kept as a reference to the table's row object.
            /// </summary>
            private LiveTradeRow eventRow;
            
            /// <summary>
            /// Action reported for the live trade row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LiveTradeRowChangeEvent(LiveTradeRow row, global::System.Data.DataRowAction action)
            {
                // Assigns once; nothing else in the class writes these fields.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LiveTradeRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LiveOrderRowChangeEvent : global::System.EventArgs
        {
            
            /// <summary>
            /// Affected live order row, exposed unchanged through Row.
            /// </summary>
            private LiveOrderRow eventRow;
            
            /// <summary>
            /// Action reported for the live order row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LiveOrderRowChangeEvent(LiveOrderRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LiveOrderRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Top20RowChangeEvent : global::System.EventArgs
        {

            /// <summary>
            /// Affected Top20 row, held by reference.
            /// </summary>
            private Top20Row eventRow;

            /// <summary>
            /// Action reported for the Top20 row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Top20RowChangeEvent(Top20Row row, global::System.Data.DataRowAction action)
            {
                // Stores both arguments as given.
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Top20Row Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignalBuySellRowChangeEvent : global::System.EventArgs
        {
            
            /// <summary>
            /// Affected buy/sell signal row, held by reference.
            /// </summary>
            private SignalBuySellRow eventRow;
            
            /// <summary>
            /// Action reported for the signal row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalBuySellRowChangeEvent(SignalBuySellRow row, global::System.Data.DataRowAction action)
            {
                // Stores both arguments as given.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalBuySellRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PriceFraksiRowChangeEvent : global::System.EventArgs
        {
            
            /// <summary>
            /// Affected PriceFraksi row, held by reference.
            /// </summary>
            private PriceFraksiRow eventRow;
            
            /// <summary>
            /// Action reported for the PriceFraksi row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceFraksiRowChangeEvent(PriceFraksiRow row, global::System.Data.DataRowAction action)
            {
                // Stores both arguments as given; the row is not copied.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriceFraksiRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        public class LiveOrderEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Fixed set of 50 frame objects created up front; its length does not follow
            /// FrameOrderCount.
            /// </summary>
            public OrderFrameData[] FrameOrderData;
            /// <summary>
            /// Left at 0 by the constructor; no code here ties it to the array length.
            /// </summary>
            public int FrameOrderCount;

            /// <summary>
            /// Fills every slot, so FrameOrderData[i] is non-null for i from 0 to 49, and any index
            /// of 50 or more throws IndexOutOfRangeException.
            /// </summary>
            public LiveOrderEventArgs()
            {
                FrameOrderData = new OrderFrameData[50];
                for (int i = 0; i < 50; i++)
                {
                    FrameOrderData[i] = new OrderFrameData();
                }
            }
        }

        /// <summary>
        /// Static lookups over one shared data set instance. DSetTALRANIA must be assigned before
        /// any lookup runs, or every method here throws a null reference exception.
        /// </summary>
        public static class Helper
        {
            /// <summary>
            /// Each lookup below reads this field at call time, so assigning a different instance
            /// switches all of them at once.
            /// </summary>
            public static S21DSet DSetTALRANIA;

            /// <summary>
            /// Doubles each single quote so the value can sit inside a quoted literal of a
            /// DataColumn filter expression: a'b becomes a''b, which the filter reads back as a'b.
            /// A null input returns null, and string concatenation then inserts nothing, so the
            /// filter compares against an empty literal.
            /// </summary>
            private static string EscapeFilterValue(string value)
            {
                return value == null ? null : value.Replace("'", "''");
            }

            public static class Client
            {
                /// <summary>
                /// Mendapatkan S21DSet.ClientRow by object S21DSet.ClientRow.ClientID
                /// </summary>
                /// <param name="clientId">Object S21DSet.ClientRow.ClientID </param>
                /// <returns>S21DSet.ClientRow</returns>
                public static S21DSet.ClientRow GetByClientID(string clientId)
                {
                    // Select with only a filter examines current rows, so rows marked deleted are
                    // skipped. The result is cast to the typed row array, and when several rows
                    // share the id only the first one returned is used.
                    var selectedStock = (ClientRow[])DSetTALRANIA.Client.Select("ClientID = '" + EscapeFilterValue(clientId) + "'");
                    // An empty match array falls through to the null return, so callers must treat
                    // null as not found.
                    if (selectedStock != null && selectedStock.Length > 0)
                    {
                        return selectedStock[0];
                    }
                    return null;
                }
            }

            public static class Stock
            {
                /// <summary>
                /// Mendapatkan S21DSet.Stock by object S21DSet.Stock.StockID
                /// </summary>
                /// <param name="stockId">Object S21DSet.Stock.StockID </param>
                /// <returns>S21DSet.StockRow</returns>
                public static S21DSet.StockRow GetByStockID(string stockId)
                {
                    //get from table Stock
                    var selectedStock = (StockRow[])DSetTALRANIA.Stock.Select("StockID = '" + EscapeFilterValue(stockId) + "'");
                    // Same first-match-or-null rule as the client lookup, applied to the Stock
                    // table.
                    if (selectedStock != null && selectedStock.Length > 0)
                    {
                        return selectedStock[0];
                    }
                    return null;
                }

                /// <summary>
                /// Mendapatkan lotsize yg seharusnya berdasarkan StockID
                /// </summary>
                public static double getLotSize(string StockID)
                {
                    // Forwards to the instance method on the shared data set, so the result
                    // depends on that method and on DSetTALRANIA having been assigned.
                    return DSetTALRANIA.getLotSize(StockID);
                }
            }

            public static class Order
            {
                /// <summary>
                /// Mendapatkan S21DSet.OrderRow by object S21DSet.OrderRow.OrderID
                /// </summary>
                /// <param name="orderId">Object S21DSet.OrderRow.OrderID </param>
                /// <returns>S21DSet.OrderRow</returns>
                public static S21DSet.OrderRow GetSingleByOrderID(string orderId)
                {
                    // Uses the same filter as GetAllByOrderID but keeps only the first row in the
                    // order Select returns them.
                    var orderRows = (OrderRow[])DSetTALRANIA.Order.Select("OrderID = '" + EscapeFilterValue(orderId) + "'");
                    if (orderRows != null && orderRows.Length > 0)
                    {
                        return orderRows[0];
                    }
                    return null;
                }

                /// <summary>
                /// Mendapatkan All OrderRow by object S21DSet.OrderRow.OrderID
                /// </summary>
                /// <param name="orderId">Object S21DSet.OrderRow.OrderID </param>
                /// <returns>S21DSet.OrderRow[]</returns>
                public static S21DSet.OrderRow[] GetAllByOrderID(string orderId)
                {
                    // Returns the Select result directly with no null conversion: no match gives
                    // an empty array, and several rows with one OrderID all come back.
                    var orderRows = (OrderRow[])DSetTALRANIA.Order.Select("OrderID = '" + EscapeFilterValue(orderId) + "'");
                    return orderRows;
                }
            }

            public static class ClientCash
            {
                /// <summary>
                /// Mendapatkan S21DSet.Client_CashRow by object S21DSet.Client_CashRow.ClientID
                /// </summary>
                /// <param name="clientId">Object S21DSet.Client_CashRow.ClientID </param>
                /// <returns>S21DSet.Client_CashRow</returns>
                public static S21DSet.Client_CashRow GetSingleByClientID(string clientId)
                {
                    // Takes the first cash row for the client; any further rows with the same
                    // ClientID are ignored.
                    var orderRows = (Client_CashRow[])DSetTALRANIA.Client_Cash.Select("ClientID = '" + EscapeFilterValue(clientId) + "'");
                    if (orderRows != null && orderRows.Length > 0)
                    {
                        return orderRows[0];
                    }
                    return null;
                }
            }

            public static class ClientStock
            {
                /// <summary>
                /// Mendapatkan S21DSet.Client_StockRow by object S21DSet.Client_StockRow.ClientID dan object S21DSet.Client_StockRow.StockID
                /// </summary>
                /// <param name="clientId">Object S21DSet.Client_StockRow.ClientID </param>
                /// <param name="stockId">Object S21DSet.Client_StockRow.StockID </param>
                /// <returns>S21DSet.Client_StockRow</returns>
                public static S21DSet.Client_StockRow GetSingleByClientIdAndStockId(string clientId, string stockId)
                {
                    // Both values are escaped separately and joined with AND, so a row must match
                    // client and stock together; for client C1 and stock S'X the filter reads
                    // ClientID = 'C1' AND StockId = 'S''X'.
                    var orderRows = (Client_StockRow[])DSetTALRANIA.Client_Stock.Select("ClientID = '" + EscapeFilterValue(clientId) + "' AND StockId = '" + EscapeFilterValue(stockId) + "'");
                    if (orderRows != null && orderRows.Length > 0)
                    {
                        return orderRows[0];
                    }
                    return null;
                }
            }

        }

        /// <summary>
        /// Handler signatures for the typed row events, one per table, each taking the matching
        /// argument class so subscribers receive the typed row without casting.
        /// </summary>
        public delegate void BoardRowChangeEventHandler(object sender, BoardRowChangeEvent e);
        public delegate void BrokerRowChangeEventHandler(object sender, BrokerRowChangeEvent e);
        public delegate void ClientRowChangeEventHandler(object sender, ClientRowChangeEvent e);
        public delegate void Client_ARAPRowChangeEventHandler(object sender, Client_ARAPRowChangeEvent e);
        public delegate void Client_CashRowChangeEventHandler(object sender, Client_CashRowChangeEvent e);
        public delegate void Client_StockRowChangeEventHandler(object sender, Client_StockRowChangeEvent e);
        public delegate void LiveOrderRowChangeEventHandler(object sender, LiveOrderRowChangeEvent e);
        public delegate void LiveTradeRowChangeEventHandler(object sender, LiveTradeRowChangeEvent e);
        public delegate void OrderBookRowChangeEventHandler(object sender, OrderBookRowChangeEvent e);
        public delegate void OrderRowChangeEventHandler(object sender, OrderRowChangeEvent e);
        public delegate void PriceFraksiRowChangeEventHandler(object sender, PriceFraksiRowChangeEvent e);
        public delegate void QuoteRowChangeEventHandler(object sender, QuoteRowChangeEvent e);
        public delegate void RTUserRowChangeEventHandler(object sender, RTUserRowChangeEvent e);
        public delegate void RT_Neg_DealRowChangeEventHandler(object sender, RT_Neg_DealRowChangeEvent e);
        public delegate void RT_OrderRowChangeEventHandler(object sender, RT_OrderRowChangeEvent e);
        public delegate void RT_TradeRowChangeEventHandler(object sender, RT_TradeRowChangeEvent e);
        public delegate void ServerTimeRowChangeEventHandler(object sender, ServerTimeRowChangeEvent e);
        public delegate void SignalBuySellRowChangeEventHandler(object sender, SignalBuySellRowChangeEvent e);
        public delegate void StockRowChangeEventHandler(object sender, StockRowChangeEvent e);
        public delegate void Top20RowChangeEventHandler(object sender, Top20RowChangeEvent e);
    }
}
