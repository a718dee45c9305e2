/*
 * Holds one bot's settings and status as a plain mutable record: an integer id plus twenty-one
 * text fields, from order side, stock, price and volume to firing values, lifecycle stamps and the
 * linked order's status and id. Every property reads and writes its backing field directly, with
 * no checks, parsing or change notification, so any value, null included, is stored as given.
 */
namespace TALRANIA.Net
{
    public class Bot
    {
        /// <summary>
        /// The only numeric field; it stays 0 until a constructor or the setter assigns it.
        /// </summary>
        private int _BotId;
        private string _BotName;
        private string _Group;
        private string _ClientId;
        private string _ClientOrderID;
        private string _State;
        private string _StockID;
        private string _BuySell;
        private string _Rule;
        /// <summary>
        /// Price and Volume are kept as text, so callers must parse them before doing any
        /// arithmetic or comparison.
        /// </summary>
        private string _Price;
        private string _Volume;
        private string _FireAt;
        /// <summary>
        /// Like the other firing fields, these are free text; nothing here enforces a number or
        /// time format.
        /// </summary>
        private string _VolumeFire;
        private string _PriceFire;
        /// <summary>
        /// Expiry and the create and delete stamps are strings too, so no date parsing or ordering
        /// happens in this class.
        /// </summary>
        private string _BotExpire;
        private string _EntryBy;
        private string _DeleteAt;
        private string _DeleteBy;
        private string _CreateAt;
        private string _RTOrderStatus;
        private string _RTOrderID;
        private string _Remarks;

        public int BotId
        {
            get { return _BotId; }
            set { _BotId = value; }
        }
        public string BotName
        {
            get { return _BotName; }
            set { _BotName = value; }
        }
        public string Group
        {
            get { return _Group; }
            set { _Group = value; }
        }
        public string ClientId
        {
            get { return _ClientId; }
            set { _ClientId = value; }
        }
        public string ClientOrderID
        {
            get { return _ClientOrderID; }
            set { _ClientOrderID = value; }
        }
        public string State
        {
            get { return _State; }
            set { _State = value; }
        }
        public string StockID
        {
            get { return _StockID; }
            set { _StockID = value; }
        }
        public string BuySell
        {
            get { return _BuySell; }
            set { _BuySell = value; }
        }
        public string Rule
        {
            get { return _Rule; }
            set { _Rule = value; }
        }
        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public string Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }
        public string FireAt
        {
            get { return _FireAt; }
            set { _FireAt = value; }
        }
        public string VolumeFire
        {
            get { return _VolumeFire; }
            set { _VolumeFire = value; }
        }
        public string PriceFire
        {
            get { return _PriceFire; }
            set { _PriceFire = value; }
        }
        public string BotExpire
        {
            get { return _BotExpire; }
            set { _BotExpire = value; }
        }
        public string EntryBy
        {
            get { return _EntryBy; }
            set { _EntryBy = value; }
        }
        public string DeleteAt
        {
            get { return _DeleteAt; }
            set { _DeleteAt = value; }
        }
        public string DeleteBy
        {
            get { return _DeleteBy; }
            set { _DeleteBy = value; }
        }
        public string CreateAt
        {
            get { return _CreateAt; }
            set { _CreateAt = value; }
        }
        public string RTOrderStatus
        {
            get { return _RTOrderStatus; }
            set { _RTOrderStatus = value; }
        }
        public string RTOrderID
        {
            get { return _RTOrderID; }
            set { _RTOrderID = value; }
        }
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }

        /// <summary>
        /// Leaves BotId at 0 and every string field null, for callers that fill the properties one
        /// by one.
        /// </summary>
        public Bot()
        {

        }
        /// <summary>
        /// Sets only the id; every other field stays null until assigned.
        /// </summary>
        public Bot(int Botid)
        {
            this._BotId = Botid;
        }
    }
}
