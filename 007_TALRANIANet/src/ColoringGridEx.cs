/*
 * Builds Janus GridEX format conditions that set the text colour of cells according to their
 * values, for several kinds of grid. Every public entry point takes a GridEXAdv and writes into
 * the same collection, GridEX1.RootTable.FormatConditions. Most top-level methods clear that
 * collection and then call helpers that append conditions. A helper called by itself appends
 * without clearing, so what the grid shows depends on the order of calls. The static arrays and
 * colours are shared lookup tables: sector code lists for stock rows and broker code lists for
 * buyer, seller and broker columns.
 */
using System;
using System.IO.Compression;
using System.Net.Mail;
using System.Net.Sockets;
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using HtmlAgilityPack;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.CommandBars;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TALRANIA.LayoutTools;
using TALRANIA.Net;

namespace TALRANIA.Net
{
    /// <summary>
    /// Stateless holder of static colouring routines. All state is in the public static fields
    /// below and in the grid passed to each method. No instance is needed.
    /// </summary>
    class ColoringGridEx
    {
        /// <summary>
        /// The colour fields are public static and not readonly, so other code can reassign them.
        /// Each method reads a field when it builds a condition and copies the Color value into
        /// FormatStyle.ForeColor. A reassignment therefore changes only conditions built after it,
        /// not those already in a grid.
        /// </summary>
        public static System.Drawing.Color AgriColor = System.Drawing.Color.LightGreen;
        /// <summary>
        /// SetColorLiveTrade uses the sector arrays. Each entry is compared for equality with the
        /// Code column, so an entry must match the cell text exactly to colour it.
        /// </summary>
        public static String[] Agri = {"AALI","BISI","BTEK","BWPT","CPDW","CPRO","DSFI","GZCO","IIKP","LSIP","MBAI","SGRO","SMAR","TBLA","UNSP"};
        public static System.Drawing.Color MiningColor = System.Drawing.Color.Magenta;
        public static String[] Mining = {"ADRO","ANTM","ARTI","ATPK","BIPI","BORN","BRAU","BUMI","BYAN","CITA","CNKO","CTTH","DEWA","DKFT","DOID","ELSA","ENRG","GTBO","HRUM","INCO","ITMG","KKGI","MEDC","MITI","PKPK","PTBA","PTRO","RUIS","TINS"};
        public static System.Drawing.Color BasicIndColor = System.Drawing.Color.Red;
        public static String[] BasicInd = {"AKKU","AKPI","ALKA","ALMI","AMFG","APLI","ARNA","BRNA","BRPT","BTON","BUDI","CPIN","CTBN","DPNS","DYNA","EKAD","ETWA","FASW","FPNI","GDST","IGAR","IKAI","INAI","INCI","INKP","INRU","INTP","IPOL","ITMA","JKSW","JPFA","JPRS","KBRI","KIAS","KRAS","LION","LMSH","MAIN","MLIA","NIKL","PICO","SAIP","SIAP","SIMA","SIPD","SMCB","SMGR","SOBI","SPMA","SRSN","SULI","TBMS","TIRT","TKIM","TOTO","TPIA","TRST","UNIC","YPAS"};
        public static System.Drawing.Color MiscIndColor = System.Drawing.Color.Fuchsia;
        public static String[] MiscInd = {"ADMG","ARGO","ASII","AUTO","BATA","BIMA","BRAM","CNTB","CNTX","ERTX","ESTI","GDYR","GJTL","HDTX","IKBI","IMAS","INDR","INDS","JECC","KARW","KBLI","KBLM","LPIN","MASA","MYRX","MYRXP","MYTX","NIPS","PAFI","PBRX","POLY","PRAS","PTSN","RICY","SCCO","SIMM","SMSM","SSTM","TFCO","UNIT","UNTX","VOKS"};
        public static System.Drawing.Color ConsumerIndColor = System.Drawing.Color.Yellow;
        public static String[] ConsumerInd = {"ADES","AISA","AQUA","CEKA","DAVO","DLTA","DVLA","GGRM","HMSP","ICBP","INAF","INDF","KAEF","KDSI","KICI","KLBF","LMPI","MERK","MLBI","MRAT","MYOR","PSDN","PYFA","RMBA","ROTI","SCPI","SKLT","SQBB","SQBI","STTP","TCID","TSPC","ULTJ","UNVR"};
        public static System.Drawing.Color PropertyColor = System.Drawing.Color.White;
        public static String[] Property = {"ADHI","APLN","ASRI","BAPA","BCIP","BIPP","BKDP","BKSL","BSDE","CKRA","COWL","CTRA","CTRP","CTRS","DART","DGIK","DILD","DUTI","ELTY","FMII","GMTD","GPRA","JIHD","JKON","JRPT","KIJA","KPIG","LAMI","LCGP","LPCK","LPKR","MDLN","MKPI","OMRE","PTPP","PTRA","PWON","PWSI","RBMS","RDTX","SCBD","SIIP","SMDM","SMRA","SSIA","TOTL","WIKA"};
        public static System.Drawing.Color InfrastrucColor = System.Drawing.Color.Lime;
        public static String[] Infrastruc = {"APOL","BLTA","BTEL","CMNP","CMPP","EXCL","FREN","HITS","IATA","INDX","INDY","INVS","ISAT","JSMR","LAPD","META","MIRA","PGAS","RAJA","RIGS","RINA","SAFE","SMDR","TBIG","TLKM","TMAS","TOWR","TRAM","TRUB","WEHA","WINS","ZBRA"};
        public static System.Drawing.Color FinanceColor = System.Drawing.Color.Aquamarine;
        public static String[] Finance = {"ABDA","ADMF","AGRO","AHAP","AKSI","AMAG","APIC","ARTA","ASBI","ASDM","ASJT","ASRM","BABP","BACA","BAEK","BBCA","BBKP","BBLD","BBNI","BBNP","BBRI","BBTN","BCAP","BCIC","BDMN","BEKS","BFIN","BJBR","BKSW","BMRI","BNBA","BNGA","BNII","BNLI","BPFI","BSIM","BSWD","BTPN","BVIC","CFIN","DEFI","GSMF","HADE","INCF","INPC","KREN","LPGI","LPPS","MAYA","MCOR","MEGA","MFIN","MREI","MTFN","NISP","OCAP","PANS","PEGE","PNBN","PNIN","PNLF","RELI","RODA","SDRA","SMMA","TRIM","TRUS","VRNA","WOMF","YULE"};
        public static System.Drawing.Color TradeColor = System.Drawing.Color.DarkOrange;
        public static String[] Trade ={"ABBA","ACES","AIMS","AKRA","ALFA","AMRT","ANTA","ASGR","ASIA","BAYU","BHIT","BMSR","BMTR","BNBR","BRMS","BUVA","CENT","CLPI","CSAP","DNET","DSSA","EMTK","EPMT","FAST","FISH","FORU","GEMA","GMCW","GOLD","GREN","HERO","HEXA","HOME","ICON","IDKM","INPP","INTA","INTD","ITTG","JSPT","JTPE","KARK","KBLV","KOIN","KONI","LMAS","LPLI","LPPF","LTLS","MAMI","MAMIP","MAPI","MDRN","MICE","MIDI","MLPL","MNCN","MPPA","MTDL","MTSM","MYOH","OKAS","PANR","PDES","PGLI","PJAA","PLAS","PLIN","PNSE","POOL","PSAB","PSKT","PTSP","PUDP","RALS","RIMO","SCMA","SDPC","SHID","SKYB","SMMT","SONA","SQMI","SUGI","TGKA","TIRA","TKGA","TMPI","TMPO","TRIL","TRIO","TURI","UNTR","WAPO","WICO"};
        /// <summary>
        /// InfrastrucColor above and GreenColor here are both Lime. In SetColorLiveTrade,
        /// infrastructure stock codes and green-list broker codes therefore show in the same
        /// colour, in different columns.
        /// </summary>
        public static System.Drawing.Color GreenColor = System.Drawing.Color.Lime;
        /// <summary>
        /// The broker code lists are matched with Contains against Buyer, Seller or Brokerid. A
        /// cell whose text has the two letters anywhere in it is coloured, not just a cell equal to
        /// the code.
        /// </summary>
        public static String[] BrokerGreen = {"PP","YO","BJ","ID","SH","IP","DX","BP","BZ","AR","GA","NI","HK","RF","ZR","KI","OD","PF","II","BQ","TX","SQ","TS","ES","PI","MK","BS","AO","EL","AY","PC","FO","AF","HD","HP","PD","BD","IU","BF","IT","IN","WW","YB","KS","YJ","KW","TA","XL","GI","KC","DD","AH","CC","DM","CD","SM","MU","EP","LH","OK","RO","CM","AD","BM","IH","AP","PG","GR","PS","AT","PO","PK","XC","QA","RG","LK","DU","SA","IF","MG","SC","DH","AZ","SS","TP","BR","TF","CP","MI","AN","FZ","RS","LG"};
        public static System.Drawing.Color YellowColor = System.Drawing.Color.Yellow;
        public static String[] BrokerYellow = {"FS","BW","YU","CG","KZ","CS","DP","DB","YP","GW","BK","ZP","AG","RX","ML","MS","RB","FG","FM","DR","KK","HG","LS","AK","AI","XA"};
        public static System.Drawing.Color PinkColor = System.Drawing.Color.Purple;
        public static String[] BrokerPink = {"AD","AF","AH","AN","AO","AY","AZ","BD","BF","BJ","BM","BP","BQ","BS","BZ","CC","CD","CM","CP","DD","DG","DH","DM","DX","EL","EP","GR","HD","HK","HP","IF","IH","II","IN","IP","IU","KI","KS","LG","LH","LK","MI","MK","NI","OD","PI","PK","RS","SH","SP","SQ","TA","TF","TX","YJ"};    

        /// <summary>
        /// Colours index rows by sector name. The Code cell is expected to hold names such as
        /// "AGRI" or "FINANCE" rather than stock codes. Each call to SetColorCodeName with a
        /// one-element array adds two conditions, so this method leaves 9 × 2 = 18 conditions on
        /// the grid.
        /// </summary>
        public static void SetColorIdxIndexView(GridEXAdv thegrid) 
        {           
            // Clearing first means calling this method again rebuilds the same 18 conditions
            // instead of stacking copies.
            thegrid.GridEX1.RootTable.FormatConditions.Clear();
            
            SetColorCodeName(thegrid, new string[] { "AGRI" }, AgriColor);
            SetColorCodeName(thegrid, new string[] { "MINING" }, MiningColor);
            SetColorCodeName(thegrid, new string[] { "BASIC-IND" }, BasicIndColor);
            SetColorCodeName(thegrid, new string[] { "MISC-IND" }, MiscIndColor);
            SetColorCodeName(thegrid, new string[] { "CONSUMER" }, ConsumerIndColor);
            SetColorCodeName(thegrid, new string[] { "PROPERTY" }, PropertyColor);
            SetColorCodeName(thegrid, new string[] { "INFRASTRUC" }, InfrastrucColor);
            SetColorCodeName(thegrid, new string[] { "FINANCE" }, FinanceColor);
            SetColorCodeName(thegrid, new string[] { "TRADE" }, TradeColor);
        }

        /// <summary>
        /// Colours a sector's detail grid. Every stock code in thestocks gets the single colour
        /// that belongs to Sector. For example, Sector "MINING" with thestocks {"ADRO","PTBA"} adds
        /// four conditions in Magenta, for the Code and Name cells of those two rows. A null
        /// thestocks throws when SetColorCodeName reads its Length. An empty array leaves the grid
        /// with no conditions at all, because the clear has already run.
        /// </summary>
        public static void SetColorIdxIndexDetail(GridEXAdv thegrid, string Sector,  string[] thestocks)
        {                       
            thegrid.GridEX1.RootTable.FormatConditions.Clear();
            // Yellow is both the initial value and the default branch, so any Sector not listed
            // below gives Yellow.
            var color = System.Drawing.Color.Yellow;
            
            // The string switch is case-sensitive and exact. "agri" or "AGRI " falls to default. A
            // null Sector also goes to default instead of throwing.
            switch(Sector)
            {
                case "AGRI":
                    color = AgriColor; break;
                case "MINING":
                    color = MiningColor; break;
                case "BASIC-IND":
                    color = BasicIndColor; break;
                case "MISC-IND":
                    color = MiscIndColor; break;
                case "CONSUMER":
                    color = ConsumerIndColor; break;
                case "PROPERTY":
                    color = PropertyColor; break;
                case "INFRASTRUC":
                    color = InfrastrucColor; break;
                case "FINANCE":
                    color = FinanceColor; break;
                case "TRADE":
                    color = TradeColor; break;
                default:
                    color = System.Drawing.Color.Yellow; break;
            }
            // The sector colour is applied to the caller's codes, not to the class's own sector
            // arrays. The rows coloured are exactly those whose Code equals an entry in thestocks.
            SetColorCodeName(thegrid, thestocks, color);
        }

        /// <summary>
        /// Colours broker rows in a grid with Code and Name columns. Green-list codes are added
        /// before yellow-list codes, giving 2 × (green count + yellow count) equality conditions
        /// after the clear.
        /// </summary>
        public static void SetColorAllBroker(GridEXAdv thegrid)
        {
            thegrid.GridEX1.RootTable.FormatConditions.Clear();
            SetColorCodeName(thegrid, BrokerGreen, GreenColor);
            SetColorCodeName(thegrid, BrokerYellow, YellowColor);    
        }

        /// <summary>
        /// Appends two equality conditions per code, both tested against the Code column. The first
        /// colours the Code cell and the second colours the Name cell of the same row, so the name
        /// follows its code's colour. With n codes this adds 2n conditions. It never clears, so
        /// callers that need a fresh set must clear first. Calling it twice with the same codes
        /// adds duplicate conditions. The grid must have columns named "Code" and "Name".
        /// </summary>
        public static void SetColorCodeName(GridEXAdv thegrid, string[] thestocks, System.Drawing.Color theColor)
        {
            // A null array throws here on Length. An empty array adds nothing.
            for (int i = 0; i < thestocks.Length; i += 1)
            {
                var p = new Janus.Windows.GridEX.GridEXFormatCondition();
                p.Column = thegrid.GridEX1.RootTable.Columns["Code"];
                p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
                p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Code"];
                p.Value1 = thestocks[i];
                p.FormatStyle.ForeColor = theColor;
                thegrid.GridEX1.RootTable.FormatConditions.Add(p);

                // Column is still Code, so the match is on the code. Only TargetColumn moves to
                // Name, which is the cell that takes the colour.
                p = new Janus.Windows.GridEX.GridEXFormatCondition();
                p.Column = thegrid.GridEX1.RootTable.Columns["Code"];
                p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
                p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Name"];
                p.Value1 = thestocks[i];
                p.FormatStyle.ForeColor = theColor;
                thegrid.GridEX1.RootTable.FormatConditions.Add(p);        
            }
        }

        /// <summary>
        /// Colours a top-20 grid by the sign of its Change column. No TargetColumn is set, unlike
        /// the per-code helpers. A minus sign anywhere in the text counts as negative, because
        /// Contains is used. A value of 0 meets both the first condition (no "-") and the third
        /// (equals 0), so both Lime and Yellow conditions apply to it. For example, "12" matches
        /// only the first and "-3" matches only the second.
        /// </summary>
        public static void SetColorTop20(GridEXAdv thegrid)
        {
            thegrid.GridEX1.RootTable.FormatConditions.Clear();

            // First of three conditions on Change: no minus sign gives Lime.
            var p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.NotContains;
            p.Value1 = "-";
            p.FormatStyle.ForeColor = System.Drawing.Color.Lime;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);
                
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Contains;
            p.Value1 = "-";
            p.FormatStyle.ForeColor = System.Drawing.Color.Red;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);
                
            // Value1 is the integer 0, so this condition compares the value as a number rather
            // than testing text for a substring.
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.Value1 = 0;
            p.FormatStyle.ForeColor = System.Drawing.Color.Yellow;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);
        }

        /// <summary>
        /// Per-code overload for the top-20 grid. It tests the StockCode column instead of Code,
        /// but still colours the Name cell with the second condition. It appends 2n conditions
        /// without clearing, so it is meant to follow the parameterless overload or a clear. The
        /// grid needs "StockCode" and "Name" columns.
        /// </summary>
        public static void SetColorTop20(GridEXAdv thegrid, string[] thestock, System.Drawing.Color theColor)
        {
            for (int i = 0; i < thestock.Length; i += 1)
            {
                var p = new Janus.Windows.GridEX.GridEXFormatCondition();
                // StockCode is both the tested column and the first target, so the code cell
                // itself takes the colour.
                p.Column = thegrid.GridEX1.RootTable.Columns["StockCode"];
                p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
                p.TargetColumn = thegrid.GridEX1.RootTable.Columns["StockCode"];
                p.Value1 = thestock[i];
                p.FormatStyle.ForeColor = theColor;
                thegrid.GridEX1.RootTable.FormatConditions.Add(p);

                p = new Janus.Windows.GridEX.GridEXFormatCondition();
                p.Column = thegrid.GridEX1.RootTable.Columns["StockCode"];
                p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
                p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Name"];
                p.Value1 = thestock[i];
                p.FormatStyle.ForeColor = theColor;
                thegrid.GridEX1.RootTable.FormatConditions.Add(p);
            }
        }

        /// <summary>
        /// Same three-way sign colouring as the top-20 grid, but on the PriceChange column, and
        /// negatives are detected with BeginsWith. Only text that starts with "-" turns Red: "-0.5"
        /// is Red, while a minus in the middle of the text is not. As in the top-20 grid, a value
        /// of 0 meets both the no-minus condition and the equals-0 condition.
        /// </summary>
        public static void SetColorStockView(GridEXAdv thegrid)
        {
            thegrid.GridEX1.RootTable.FormatConditions.Clear();

            var p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["PriceChange"];
            // NotContains "-" means any value without a minus sign, including 0 and empty text,
            // meets this Lime condition.
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.NotContains;
            p.Value1 = "-";
            p.FormatStyle.ForeColor = System.Drawing.Color.Lime;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);
                
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["PriceChange"];
            // BeginsWith, unlike the Contains used by SetColorTop20, looks only at the first
            // character.
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.BeginsWith;
            p.Value1 = "-";
            p.FormatStyle.ForeColor = System.Drawing.Color.Red;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);
                
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["PriceChange"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.Value1 = 0;
            p.FormatStyle.ForeColor = System.Drawing.Color.Yellow;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);
        }

        /// <summary>
        /// Per-code colouring for the stock view. The logic is the same as SetColorCodeName: a Code
        /// equality test that colours the Code cell, then the Name cell, adding 2n conditions and
        /// never clearing.
        /// </summary>
        public static void SetColorStockView(GridEXAdv thegrid, string[] thestock, System.Drawing.Color theColor)
        {
            for (int i = 0; i < thestock.Length; i += 1)
            {
                var p = new Janus.Windows.GridEX.GridEXFormatCondition();
                p.Column = thegrid.GridEX1.RootTable.Columns["Code"];
                p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
                p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Code"];
                p.Value1 = thestock[i];
                p.FormatStyle.ForeColor = theColor;
                thegrid.GridEX1.RootTable.FormatConditions.Add(p);

                p = new Janus.Windows.GridEX.GridEXFormatCondition();
                p.Column = thegrid.GridEX1.RootTable.Columns["Code"];
                p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
                p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Name"];
                p.Value1 = thestock[i];
                p.FormatStyle.ForeColor = theColor;
                thegrid.GridEX1.RootTable.FormatConditions.Add(p);
            }
        }     

        /// <summary>
        /// Colours the Buyer and Seller cells of a trade list by broker list, green codes first and
        /// then yellow. This method does not clear FormatConditions, so any conditions already on
        /// the grid stay. Calling it twice doubles every broker condition.
        /// </summary>
        public static void SetColorTradeList(GridEXAdv thegrid)
        {       
            SetColorTradeList(thegrid, BrokerGreen, GreenColor);
            SetColorTradeList(thegrid, BrokerYellow, YellowColor);
        }

        /// <summary>
        /// Private helper. For each broker code it appends one Contains condition on Buyer that
        /// colours Buyer, and one on Seller that colours Seller. A trade where both sides are
        /// listed gets both cells coloured, and n codes add 2n conditions.
        /// </summary>
        static void SetColorTradeList(GridEXAdv thegrid, string[] thestock, System.Drawing.Color theColor)
        {
            for (int i = 0; i < thestock.Length; i += 1)
            {
                var p = new Janus.Windows.GridEX.GridEXFormatCondition();
                p.Column = thegrid.GridEX1.RootTable.Columns["Buyer"];
                // With Contains, a Buyer cell holding the code together with other text still
                // matches. So does any longer text that happens to include those two letters.
                p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Contains;
                p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Buyer"];
                p.Value1 = thestock[i];
                p.FormatStyle.ForeColor = theColor;
                thegrid.GridEX1.RootTable.FormatConditions.Add(p);

                p = new Janus.Windows.GridEX.GridEXFormatCondition();
                p.Column = thegrid.GridEX1.RootTable.Columns["Seller"];
                p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Contains;
                p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Seller"];
                p.Value1 = thestock[i];
                p.FormatStyle.ForeColor = theColor;
                thegrid.GridEX1.RootTable.FormatConditions.Add(p);     
            }        
        }

        /// <summary>
        /// Colours a net buy/sell grid by broker id. After the clear it adds one condition per
        /// green-list code and one per yellow-list code.
        /// </summary>
        public static void SetColorNetBuySell(GridEXAdv thegrid)
        {
            thegrid.GridEX1.RootTable.FormatConditions.Clear();
            SetColorNetBuySell(thegrid, BrokerGreen, GreenColor);
            SetColorNetBuySell(thegrid, BrokerYellow, YellowColor);
        }

        /// <summary>
        /// Adds one Contains condition per code on the Brokerid column, colouring only that cell,
        /// so n codes add n conditions. It does not clear, so callers clear first, as the
        /// parameterless overload does.
        /// </summary>
        public static void SetColorNetBuySell(GridEXAdv thegrid, string[] thestock, System.Drawing.Color theColor)
        {
            for (int i = 0; i < thestock.Length; i += 1)
            {
                var p = new Janus.Windows.GridEX.GridEXFormatCondition();
                p.Column = thegrid.GridEX1.RootTable.Columns["Brokerid"];
                // Contains matches the code anywhere in Brokerid, so an id with a prefix or suffix
                // around the two letters still takes the colour.
                p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Contains;
                p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Brokerid"];
                p.Value1 = thestock[i];
                p.FormatStyle.ForeColor = theColor;
                thegrid.GridEX1.RootTable.FormatConditions.Add(p);                
            }
        }

        /// <summary>
        /// Builds the full live-trade colouring in a fixed order after one clear. First the sign-
        /// and type-based defaults, then a sector colour for each stock Code, then broker colours
        /// on Buyer and Seller. The same Code cell can meet both a Change-sign condition from
        /// DefaultLiveTrade and a sector condition. Likewise, a Buyer or Seller cell can meet both
        /// a buyer/seller type condition and a broker-list condition.
        /// </summary>
        public static void SetColorLiveTrade(GridEXAdv thegrid) 
        {           
            thegrid.GridEX1.RootTable.FormatConditions.Clear();
            // DefaultLiveTrade adds 20 conditions and does not clear by itself. It relies on the
            // clear just above so that repeated calls do not stack them.
            DefaultLiveTrade(thegrid);

            // One equality condition per listed stock code, coloured by sector. For example, the
            // 15 Agri codes add 15 LightGreen conditions on the Code column.
            SetColorLiveTradeStock(thegrid, Agri, AgriColor);
            SetColorLiveTradeStock(thegrid, Mining, MiningColor);
            SetColorLiveTradeStock(thegrid, BasicInd, BasicIndColor);
            SetColorLiveTradeStock(thegrid, MiscInd, MiscIndColor);
            SetColorLiveTradeStock(thegrid, ConsumerInd, ConsumerIndColor);
            SetColorLiveTradeStock(thegrid, Property, PropertyColor);
            SetColorLiveTradeStock(thegrid, Infrastruc, InfrastrucColor);
            SetColorLiveTradeStock(thegrid, Finance, FinanceColor);
            SetColorLiveTradeStock(thegrid, Trade, TradeColor);
            // Green codes are applied to buyers and then yellow codes. The same pair is then
            // repeated for sellers, so each broker list is applied to both sides of a trade.
            SetColorLiveTradeBrokerBuyer(thegrid, BrokerGreen, GreenColor);
            SetColorLiveTradeBrokerBuyer(thegrid, BrokerYellow, YellowColor);
            SetColorLiveTradeBrokerSeller(thegrid,BrokerGreen, GreenColor);
            SetColorLiveTradeBrokerSeller(thegrid, BrokerYellow, YellowColor);            
        }

        /// <summary>
        /// Appends one Code equality condition per stock, colouring only the Code cell and not
        /// Name, unlike SetColorCodeName. It does not clear, and n codes add n conditions.
        /// </summary>
        public static void SetColorLiveTradeStock(GridEXAdv thegrid, string[] thestock, System.Drawing.Color theColor)
        {
            for (int i = 0; i < thestock.Length; i += 1)
            {
                var p = new Janus.Windows.GridEX.GridEXFormatCondition();
                p.Column = thegrid.GridEX1.RootTable.Columns["Code"];
                p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
                p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Code"];
                p.Value1 = thestock[i];
                p.FormatStyle.ForeColor = theColor;
                thegrid.GridEX1.RootTable.FormatConditions.Add(p);               
            }
        }

        /// <summary>
        /// Appends one Contains condition per broker code on the Buyer column, colouring only
        /// Buyer. It does not clear, and a null array throws on Length.
        /// </summary>
        public static void SetColorLiveTradeBrokerBuyer(GridEXAdv thegrid, string[] thestock, System.Drawing.Color theColor)
        {
            for (int i = 0; i < thestock.Length; i += 1)
            {
                var p = new Janus.Windows.GridEX.GridEXFormatCondition();
                p.Column = thegrid.GridEX1.RootTable.Columns["Buyer"];
                p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Contains;
                p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Buyer"];
                p.Value1 = thestock[i];
                p.FormatStyle.ForeColor = theColor;
                thegrid.GridEX1.RootTable.FormatConditions.Add(p);
            }
        }

        /// <summary>
        /// Seller counterpart of SetColorLiveTradeBrokerBuyer. It has the same Contains matching
        /// and the same one condition per code, coloured on the Seller cell.
        /// </summary>
        public static void SetColorLiveTradeBrokerSeller(GridEXAdv thegrid, string[] thestock, System.Drawing.Color theColor)
        {
            for (int i = 0; i < thestock.Length; i += 1)
            {
                var p = new Janus.Windows.GridEX.GridEXFormatCondition();
                p.Column = thegrid.GridEX1.RootTable.Columns["Seller"];
                p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Contains;
                p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Seller"];
                p.Value1 = thestock[i];
                p.FormatStyle.ForeColor = theColor;
                thegrid.GridEX1.RootTable.FormatConditions.Add(p);
            }
        }
    
        /// <summary>
        /// Appends the 20 base conditions for a live-trade grid without clearing. The sign of
        /// Change colours the Price, Volume, Change and Code cells: Lime when greater than 0, Red
        /// when the text begins with "-", Yellow when equal to 0. BuyerType and SellerType colour
        /// both themselves and the matching Buyer or Seller cell: Yellow for "F", Silver for "D".
        /// For example, Change = -5 with BuyerType "D" makes Price, Volume, Change and Code Red,
        /// and makes BuyerType and Buyer Silver.
        /// </summary>
        public static void DefaultLiveTrade(GridEXAdv thegrid)
        {
            // Change is the tested column here, but the colour lands on Price. A trade's price is
            // coloured by its change, not by its own value.
            var p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.GreaterThan;
            p.TargetColumn=thegrid.GridEX1.RootTable.Columns["Price"];
            p.Value1 = 0;
            p.FormatStyle.ForeColor = System.Drawing.Color.Lime;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            // Negative change is found by the leading "-" in the text, while positive change uses
            // a numeric GreaterThan against 0.
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.BeginsWith;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Price"];
            p.Value1 = "-";
            p.FormatStyle.ForeColor = System.Drawing.Color.Red;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);
                
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Price"];
            p.Value1 = 0;
            p.FormatStyle.ForeColor = System.Drawing.Color.Yellow;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            // Type codes are compared for exact equality. A BuyerType other than "F" or "D", for
            // example empty, gets no type colour.
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["BuyerType"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["BuyerType"];
            p.Value1 = "F";
            p.FormatStyle.ForeColor = System.Drawing.Color.Yellow;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["SellerType"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["SellerType"];
            p.Value1 = "F";
            p.FormatStyle.ForeColor = System.Drawing.Color.Yellow;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            // Column is BuyerType but the target is Buyer, so the broker code cell takes the
            // buyer-type colour as well as the type cell itself.
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["BuyerType"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Buyer"];
            p.Value1 = "F";
            p.FormatStyle.ForeColor = System.Drawing.Color.Yellow;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["SellerType"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Seller"];
            p.Value1 = "F";
            p.FormatStyle.ForeColor = System.Drawing.Color.Yellow;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            // The "D" block mirrors the "F" block above, with Silver in place of Yellow, over the
            // same four target cells.
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["BuyerType"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["BuyerType"];
            p.Value1 = "D";
            p.FormatStyle.ForeColor = System.Drawing.Color.Silver;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["SellerType"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["SellerType"];
            p.Value1 = "D";
            p.FormatStyle.ForeColor = System.Drawing.Color.Silver;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["BuyerType"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Buyer"];
            p.Value1 = "D";
            p.FormatStyle.ForeColor = System.Drawing.Color.Silver;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["SellerType"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Seller"];
            p.Value1 = "D";
            p.FormatStyle.ForeColor = System.Drawing.Color.Silver;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            // The same three-way Change test is repeated with Volume as the target, so volume
            // takes the same colour as price.
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.GreaterThan;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Volume"];
            p.Value1 = 0;
            p.FormatStyle.ForeColor = System.Drawing.Color.Lime;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.BeginsWith;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Volume"];
            p.Value1 = "-";
            p.FormatStyle.ForeColor = System.Drawing.Color.Red;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);
                
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Volume"];
            p.Value1 = 0;
            p.FormatStyle.ForeColor = System.Drawing.Color.Yellow;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            // Change colours its own cell with the same Lime, Red and Yellow rule.
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.GreaterThan;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Change"];
            p.Value1 = 0;
            p.FormatStyle.ForeColor = System.Drawing.Color.Lime;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.BeginsWith;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Change"];
            p.Value1 = "-";
            p.FormatStyle.ForeColor = System.Drawing.Color.Red;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);
                
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Change"];
            p.Value1 = 0;
            p.FormatStyle.ForeColor = System.Drawing.Color.Yellow;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            // Last block: the Code cell takes the Change-sign colour. SetColorLiveTrade later adds
            // sector conditions on the same Code cells, so a code can meet both a Change condition
            // and a sector condition.
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.GreaterThan;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Code"];
            p.Value1 = 0;
            p.FormatStyle.ForeColor = System.Drawing.Color.Lime;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);

            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.BeginsWith;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Code"];
            p.Value1 = "-";
            p.FormatStyle.ForeColor = System.Drawing.Color.Red;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);
                
            p = new Janus.Windows.GridEX.GridEXFormatCondition();
            p.Column = thegrid.GridEX1.RootTable.Columns["Change"];
            p.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
            p.TargetColumn = thegrid.GridEX1.RootTable.Columns["Code"];
            p.Value1 = 0;
            p.FormatStyle.ForeColor = System.Drawing.Color.Yellow;
            thegrid.GridEX1.RootTable.FormatConditions.Add(p);
        }
    }
}
