/*
 * Defines back-office message types. Each type stamps its own packet type code and a sequence
 * number of 0, then exposes fixed positions of the inherited Fields list as named string
 * properties. Each parameterless constructor fills Fields with one empty string per property, so
 * every getter and setter can index straight in. Each copy constructor hands the source to the
 * base and then sets sequence number and packet type to this type's values. Cash deposit, withdraw
 * and interest use five slots, stock deposit nine, stock withdraw seven, and the client-id
 * subscription two.
 */
using System.Globalization;

namespace TALRANIA.ProtocolFraming.BackOffice
{
    /// <summary>
    /// BODataClientCashDeposit
    /// </summary>
    public class BODataClientCashDeposit : BackOfficeData
	{
        /// BODataClientCashDeposit

        public BODataClientCashDeposit(BackOfficeData source)
            : base(source)
        {
			// The copied message is relabelled as a cash deposit with sequence 0 and packet type
			// 38. No slots are added here, so the properties below need Fields to already hold at
			// least five entries after the base call.
			SequenceNumber = 0.ToString();
			// Invariant formatting keeps the code as the digits "38" whatever the thread culture
			// is.
			PacketType = 38.ToString(CultureInfo.InvariantCulture);
        }

		public BODataClientCashDeposit()
		{
			SequenceNumber = 0.ToString();
			PacketType = 38.ToString(CultureInfo.InvariantCulture);
			// Five empty slots, Instruction at 0 through UserId at 4. Without them, the first
			// getter or setter would throw an out-of-range exception.
			for(int i = 0; i < 5; i++)
				Fields.Add("");
		}
		
		public string Instruction
		{
			get { return Fields[0]; }
			set {Fields[0] = value; }
		}
		public string Date
		{
			get { return Fields[1]; }
			set {Fields[1] = value; }
		}
		public string ClientId
		{
			get { return Fields[2]; }
			set {Fields[2] = value; }
		}
		/// <summary>
		/// Slot 3 carries the amount as text. Nothing here parses or checks it.
		/// </summary>
		public string Deposit
		{
			get { return Fields[3]; }
			set {Fields[3] = value; }
		}
		public string UserId
		{
			get { return Fields[4]; }
			set {Fields[4] = value; }
		}
	}

    /// <summary>
    /// BODataClientCashWithdraw
    /// </summary>
    public class BODataClientCashWithdraw : BackOfficeData
	{
        /// <summary>
        /// BODataClientCashWithdraw
        /// </summary>
        public BODataClientCashWithdraw(BackOfficeData source)
			: base(source)
		{
			// Same relabelling as the deposit copy constructor, but with packet type 39.
			SequenceNumber = 0.ToString();
			PacketType = 39.ToString(CultureInfo.InvariantCulture);
		}

		public BODataClientCashWithdraw(): base()
		{
			SequenceNumber = 0.ToString();
			PacketType = 39.ToString(CultureInfo.InvariantCulture);
			// Same five-slot layout as the deposit type, with Withdraw at index 3 where Deposit
			// sits there.
			for(int i = 0; i < 5; i++)
				Fields.Add("");
		}
		
		public string Instruction
		{
			get { return Fields[0]; }
			set {Fields[0] = value; }
		}
		public string Date
		{
			get { return Fields[1]; }
			set {Fields[1] = value; }
		}
		public string ClientId
		{
			get { return Fields[2]; }
			set {Fields[2] = value; }
		}
		public string Withdraw
		{
			get { return Fields[3]; }
			set {Fields[3] = value; }
		}
		public string UserId
		{
			get { return Fields[4]; }
			set {Fields[4] = value; }
		}
	}

    /// <summary>
    /// BODataClientCashInterest
    /// </summary>
    public class BODataClientCashInterest : BackOfficeData
	{
        /// <summary>
        /// BODataClientCashInterest
        /// </summary>
        public BODataClientCashInterest(BackOfficeData source)
			: base(source)
		{
			// The copy is relabelled with packet type 40. It adds no slots, so Fields must already
			// hold five entries.
			SequenceNumber = 0.ToString();
			PacketType = 40.ToString(CultureInfo.InvariantCulture);
		}

		public BODataClientCashInterest()
		{
			SequenceNumber = 0.ToString();
			PacketType = 40.ToString(CultureInfo.InvariantCulture);
			// Five slots, with Interest taking index 3.
			for(int i = 0; i < 5; i++)
				Fields.Add("");
		}
		
		public string Instruction
		{
			get { return Fields[0]; }
			set {Fields[0] = value; }
		}
		public string Date
		{
			get { return Fields[1]; }
			set {Fields[1] = value; }
		}
		public string ClientId
		{
			get { return Fields[2]; }
			set {Fields[2] = value; }
		}
		public string Interest
		{
			get { return Fields[3]; }
			set {Fields[3] = value; }
		}
		public string UserId
		{
			get { return Fields[4]; }
			set {Fields[4] = value; }
		}
	}
	
    /// <summary>
    /// BODataClientStockDeposit
    /// </summary>
    public class BODataClientStockDeposit : BackOfficeData
	{
        /// <summary>
        /// BODataClientStockDeposit
        /// </summary>
        public BODataClientStockDeposit(BackOfficeData source)
			: base(source)
		{
			// Packet type 41. The nine indexed properties below need Fields to hold at least nine
			// entries after the base copy.
			SequenceNumber = 0.ToString();
			PacketType = 41.ToString(CultureInfo.InvariantCulture);
		}

		public BODataClientStockDeposit()
		{
			SequenceNumber = 0.ToString();
			PacketType = 41.ToString(CultureInfo.InvariantCulture);
			// Nine slots: Instruction, Date, ClientId, StockId, Price, Deposit, Liquidity,
			// Haircut, then UserId at index 8.
			for(int i = 0; i < 9; i++)
				Fields.Add("");
		}
		
		public string Instruction
		{
			get { return Fields[0]; }
			set {Fields[0] = value; }
		}
		public string Date
		{
			get { return Fields[1]; }
			set {Fields[1] = value; }
		}
		public string ClientId
		{
			get { return Fields[2]; }
			set {Fields[2] = value; }
		}
		public string StockId
		{
			get { return Fields[3]; }
			set {Fields[3] = value; }
		}
		public string Price
		{
			get { return Fields[4]; }
			set {Fields[4] = value; }
		}
		public string Deposit
		{
			get { return Fields[5]; }
			set {Fields[5] = value; }
		}
		public string Liquidity
		{
			get { return Fields[6]; }
			set {Fields[6] = value; }
		}
		public string Haircut
		{
			get { return Fields[7]; }
			set {Fields[7] = value; }
		}
		public string UserId
		{
			get { return Fields[8]; }
			set {Fields[8] = value; }
		}
	}
	
    /// <summary>
    /// BODataClientStockWithdraw
    /// </summary>
    public class BODataClientStockWithdraw : BackOfficeData
	{
        /// <summary>
        /// BODataClientStockWithdraw
        /// </summary>
        public BODataClientStockWithdraw(BackOfficeData source)
			: base(source)
		{
			SequenceNumber = 0.ToString();
			PacketType = 42.ToString(CultureInfo.InvariantCulture);
		}

		public BODataClientStockWithdraw()
		{
			SequenceNumber = 0.ToString();
			PacketType = 42.ToString(CultureInfo.InvariantCulture);
			// Seven slots. The first six match the stock deposit layout up to Withdraw at 5, but
			// with no Liquidity or Haircut, UserId moves from index 8 to 6.
			for(int i = 0; i < 7; i++)
				Fields.Add("");				
		}
		
		public string Instruction
		{
			get { return Fields[0]; }
			set {Fields[0] = value; }
		}
		public string Date
		{
			get { return Fields[1]; }
			set {Fields[1] = value; }
		}
		public string ClientId
		{
			get { return Fields[2]; }
			set {Fields[2] = value; }
		}
		public string StockId
		{
			get { return Fields[3]; }
			set {Fields[3] = value; }
		}
		public string Price
		{
			get { return Fields[4]; }
			set {Fields[4] = value; }
		}
		public string Withdraw
		{
			get { return Fields[5]; }
			set {Fields[5] = value; }
		}
		public string UserId
		{
			get { return Fields[6]; }
			set {Fields[6] = value; }
		}
	}

    /// <summary>
    /// BODataSubscribeClientId
    /// </summary>
    public class BODataSubscribeClientId : BackOfficeData
    {
        /// <summary>
        /// BODataSubscribeClientId
        /// </summary>
        public BODataSubscribeClientId(BackOfficeData source)
            : base(source)
        {
            SequenceNumber = 0.ToString();
            // Packet type 0 is used for this subscription message.
            PacketType = 0.ToString(CultureInfo.InvariantCulture);
        }

        public BODataSubscribeClientId()
        {
            SequenceNumber = 0.ToString();
            PacketType = 0.ToString(CultureInfo.InvariantCulture);
            // Two slots: ClientId at 0 and Status at 1.
            for (int i = 0; i < 2; i++)
                Fields.Add("");
        }

        public string ClientId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public string Status
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }
    }
}
