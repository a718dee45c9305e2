/*
 * Holds the color settings shared by the plugin's forms and fills them from defaults and request
 * input. The parameterless constructor sets every color. The request constructor and
 * FillFromUriParam then override up to eleven of them, each only when the matching parameter
 * passes IsHexColor, and store it with a leading "#". AgriColor through BrokerPinkColor have no
 * parameter key here, so they keep their defaults unless set directly. Static string arrays group
 * codes under sector names and broker color names, and they belong to the type rather than to any
 * instance.
 */
using System;
using System.Collections;
using GALRIVIO.HttpServer;

namespace PluginIntradayWs
{
	public class CommonFormProperties
	{
		/// <summary>
		/// The constructors and FillFromUriParam store every color as "#" plus hex digits.
		/// BuyOrderDetail relies on that leading "#" when it strips it with Substring(1).
		/// </summary>
		public string BackgroundColor{get;set;}
		public string ForegroundColor{get;set;}
		public string LotColor{get;set;}
		public string PriceColor{get;set;}
		public string PriceUpColor{get;set;}
		public string PriceDnColor{get;set;}
		public string HighLightColor{get;set;}
	
		public string Cell1Color{get;set;}
		public string Cell2Color{get;set;}
		
		/// <summary>
		/// The CLBF and CLBD keys set these two. BuyOrderDetail uses D for its .Broker class and F
		/// for .BrokerF.
		/// </summary>
		public string BrokerColorF{get;set;}
		public string BrokerColorD{get;set;}
		
		public string AgriColor{get;set;}
		public string MiningColor{get;set;}
		public string BasicIndColor{get;set;}
		public string MiscIndColor{get;set;}
		public string ConsumerIndColor{get;set;}
		public string PropertyColor{get;set;}
		public string InfrastrucColor{get;set;}
		public string FinanceColor{get;set;}
		public string TradeColor{get;set;}
		/// <summary>
		/// These three feed the BROKERG, BROKERY and BROKERP classes in BuyOrderDetail.
		/// </summary>
		public string BrokerGreenColor{get;set;}
		public string BrokerYellowColor{get;set;}
		public string BrokerPinkColor{get;set;}
		
		/// <summary>
		/// Static arrays, one per sector-named color property above (Agri with AgriColor, and so
		/// on). They hold mostly four-letter codes, a few five-letter ones, and are shared by every
		/// instance.
		/// </summary>
		public static string[] Agri=new string[]{"BISI","AALI","ANJT","BWPT","DSNG","GOLL","GZCO","JAWA","LSIP","MAGP","PALM","SGRO","SIMP","SMAR","SSMS","TBLA","UNSP","CPRO","DSFI","IIKP","BTEK"};
		public static string[] Mining=new string[]{"ADRO","ARII","ATPK","BORN","BRAU","BSSR","BUMI","BYAN","DEWA","DOID","GEMS","GTBO","HRUM","ITMG","KKGI","MBAP","MYOH","PKPK","PTBA","PTRO","SMMT","TKGA","TOBA","APEX","ARTI","BIPI","ELSA","ENRG","ESSA","MEDC","RUIS","ANTM","CITA","CKRA","DKFT","INCO","PSAB","SMRU","TINS","CTTH","MITI"};
		public static string[] BasicInd=new string[]{"INTP","SMBR","SMCB","SMGR","WTON","AMFG","ARNA","IKAI","KIAS","MLIA","TOTO","ALKA","ALMI","BAJA","BTON","CTBN","GDST","INAI","ISSP","JKSW","JPRS","KRAS","LION","LMSH","NIKL","PICO","TBMS","BRPT","BUDI","DPNS","EKAD","ETWA","INCI","SOBI","SRSN","TPIA","UNIC","AKKU","AKPI","APLI","BRNA","FPNI","IGAR","IMPC","IPOL","SIAP","SIMA","TALF","TRST","YPAS","CPIN","JPFA","MAIN","SIPD","SULI","TIRT","ALDO","DAJK","FASW","INKP","INRU","KBRI","KDSI","SPMA","TKIM"};
		public static string[] MiscInd=new string[]{"KRAH","ASII","AUTO","BRAM","GDYR","GJTL","IMAS","INDS","LPIN","MASA","NIPS","PRAS","SMSM","ADMG","ARGO","CNTB","CNTX","ERTX","ESTI","HDTX","INDR","MYTX","PBRX","POLY","RICY","SRIL","SSTM","STAR","TFCO","TRIS","UNIT","UNTX","BATA","BIMA","SIMM","IKBI","JECC","KBLI","KBLM","SCCO","VOKS","PTSN"};
		public static string[] ConsumerInd=new string[]{"AISA","ALTO","CEKA","DAVO","DLTA","ICBP","INDF","MLBI","MYOR","PSDN","ROTI","SKBM","SKLT","STTP","ULTJ","GGRM","HMSP","RMBA","WIIM","DVLA","INAF","KAEF","KLBF","MERK","PYFA","SCPI","SIDO","SQBB","SQBI","TSPC","ADES","MRAT","MBTO","TCID","UNVR","CINT","KICI","LMPI"};
		public static string[] Property=new string[]{"APLN","ASRI","BAPA","BEST","BCIP","BIPP","BKDP","BKSL","BSDE","COWL","CTRA","CTRP","CTRS","DART","DILD","DUTI","ELTY","EMDE","FMII","GAMA","GMTD","GPRA","GWSA","JRPT","KIJA","LAMI","LCGP","LPCK","LPKR","MDLN","MKPI","MTLA","MTSM","NIRO","OMRE","PLIN","PUDP","PWON","RBMS","RDTX","RODA","SCBD","SMDM","SMRA","TARA","ACST","ADHI","DGIK","NRCA","PTPP","SSIA","TOTL","WIKA","WSKT"};
		public static string[] Infrastruc=new string[]{"LAPD","PGAS","RAJA","CMNP","JSMR","META","BTEL","EXCL","FREN","INVS","ISAT","TLKM","APOL","ASSA","BBRM","BIRD","BLTA","BULL","CANI","CASS","CPGT","GIAA","HITS","IATA","INDX","KARW","LEAD","LRNA","MBSS","MIRA","NELY","PTIS","RIGS","SAFE","SDMU","SMDR","SOCI","TAXI","TMAS","TPMA","TRAM","WEHA","WINS","ZBRA","INDY","BALI","IBST","SUPR","TBIG","TOWR","TRUB"};
		public static string[] Finance=new string[]{"AGRO","AGRS","BABP","BACA","BAEK","BBCA","BBKP","BBMD","BBNI","BBNP","BBRI","BBTN","BBYB","BCIC","BDMN","BEKS","BINA","BJBR","BJTM","BKSW","BMAS","BMRI","BNBA","BNGA","BNII","BNLI","BSIM","BSWD","BTPN","BVIC","DNAR","INPC","MAYA","MCOR","MEGA","NAGA","NISP","NOBU","PNBN","PNBS","SDRA","ADMF","BBLD","BFIN","BPFI","CFIN","DEFI","HDFA","IBFN","IMJS","MFIN","MGNA","TIFA","TRUS","VRNA","WOMF","AKSI","HADE","KREN","OCAP","PADI","PANS","PEGE","RELI","TRIM","YULE","ABDA","AHAP","AMAG","ASBI","ASDM","ASJT","ASMI","ASRM","LPGI","MREI","PNIN","APIC","ARTA","BCAP","BPII","GSMF","LPPS","MTFN","PNLF","SMMA","VICO"};
		public static string[] Trade=new string[]{"AIMS","APII","AKRA","BMSR","CLPI","CMPP","CNKO","DSSA","EPMT","FISH","GREN","HEXA","INTA","INTD","ITTG","JKON","KOBX","KONI","LTLS","MDRN","MICE","MPMX","OKAS","SDPC","SQMI","TGKA","TIRA","TMPI","TRIL","TURI","UNTR","WAPO","WICO","ACES","AMRT","CENT","CSAP","ECII","ERAA","GLOB","GOLD","HERO","KOIN","LPPF","MAPI","MIDI","MPPA","RALS","RANC","RIMO","SKYB","SONA","TELE","TRIO","BAYU","BUVA","FAST","GMCW","HOME","HOTL","ICON","INPP","JIHD","JSPT","KPIG","MAMI","MAMIP","PANR","PDES","PGLI","PJAA","PNSE","PSKT","PTSP","SHID","ABBA","BLTZ","EMTK","FORU","JTPE","KBLV","LINK","LPLI","MDIA","MNCN","MSKY","SCMA","TMPO","VIVA","MIKA","SAME","SILO","SRAJ","ASGR","DNET","LMAS","MLPT","MTDL","ABMM","BHIT","BMTR","BNBR","BRMS","MLPL","MYRX","MYRXP","PLAS","POOL","SRTG","DYAN","GEMA","ITMA","MFMI","SUGI"};

		/// <summary>
		/// Two-letter codes grouped under names matching BrokerGreenColor, BrokerYellowColor and
		/// BrokerPinkColor.
		/// </summary>
		public static string[] BrokerGreen=new string[]{"AP","AR","AT","BR","DU","ES","FM","FO","GA","GI","ID","IT","KC","KW","MG","MU","OK","PC","PD","PF","PG","PO","PP","PS","QA","RF","RG","RO","SC","SM","SS","TP","TS","WW","XC","XL","YB","YO","ZR"};
		public static string[] BrokerYellow=new string[]{"AG","AI","AK","BK","BW","CG","CS","DB","DP","DR","FG","FS","FZ","GW","KK","KZ","LS","ML","MS","RB","RX","XA","YP","YU","ZP"};
		public static string[] BrokerPink=new string[]{"AD","AF","AH","AN","AO","AZ","BD","BF","BJ","BM","BQ","BS","BZ","CC","CD","CM","CP","DD","DH","DM","DX","EL","EP","GR","HD","HK","HP","IF","IH","II","IN","IP","IU","KS","LG","LH","LK","MI","MK","NI","OD","PI","PK","RS","SA","SH","SQ","TA","TF","TX","YJ","KI"};
	
		/// <summary>
		/// Sets all twenty-three colors, so every property is non-null before any override runs.
		/// </summary>
		public CommonFormProperties()
		{
			BackgroundColor="#CECECE";
			ForegroundColor="#FFFFFF";
			LotColor="#F0F030";
			PriceColor="#FFFFFF";
			PriceUpColor="#5CDD5C";
			PriceDnColor="#FF0000";
			HighLightColor="#FFFFFF";
			Cell1Color="#00FF00"; //Hijau
			Cell2Color="#FF00FF";//Ungu
			BrokerColorF="#BBAB00";
			BrokerColorD="#5CDD5C";
			AgriColor="#698B69";
			MiningColor="#9370DB";
			BasicIndColor="#FF0000";
			MiscIndColor="#FF00FF";
			ConsumerIndColor="#BBAB00";
			PropertyColor="#969696";
			InfrastrucColor="#5CDD5C";
			FinanceColor="#6DE7BE";
			TradeColor="#FF8C00";
			BrokerGreenColor="#00FF00";
			BrokerYellowColor="#BBAB00";
			BrokerPinkColor="#FF00FF";
		}
	
		/// <summary>
		/// Chains to the default constructor first, so a missing or rejected parameter leaves that
		/// color at its default. Each value must be bare hex digits: CLBG=1A1A1A sets "#1A1A1A",
		/// while CLBG=#1A1A1A is rejected because '#' is not a hex digit.
		/// </summary>
		public CommonFormProperties(MyHttpRequest request) : this()
		{	
			string param=request.GetParam("CLBG");
			if (IsHexColor(param)) BackgroundColor="#"+param;
			param=request.GetParam("CLFG");
			if (IsHexColor(param)) ForegroundColor="#"+param;
			param=request.GetParam("CLP");
			if (IsHexColor(param)) PriceColor="#"+param;
			param=request.GetParam("CLPUP");
			if (IsHexColor(param)) PriceUpColor="#"+param;
			param=request.GetParam("CLPDN");
			if (IsHexColor(param)) PriceDnColor="#"+param;
			// LotColor and HighLightColor come from CLL and CLHL. The paramColor string in
			// BuyOrderDetail carries the other nine keys but not these two.
			param=request.GetParam("CLL");
			if (IsHexColor(param)) LotColor="#"+param;
			param=request.GetParam("CLHL");
			if (IsHexColor(param)) HighLightColor="#"+param;
			param=request.GetParam("CLC1");
			if (IsHexColor(param)) Cell1Color="#"+param;
			param=request.GetParam("CLC2");
			if (IsHexColor(param)) Cell2Color="#"+param;
			param=request.GetParam("CLBF");
			if (IsHexColor(param)) BrokerColorF="#"+param;
			param=request.GetParam("CLBD");
			if (IsHexColor(param)) BrokerColorD="#"+param;
		}

		/// <summary>
		/// Accepts any non-empty run of 0-9, a-f or A-F of any length, so "F", "FFF" and "FFFFFFFF"
		/// all pass. Null, empty, or anything containing '#', a space or another character fails.
		/// </summary>
		private static bool IsHexColor(string value)
		{
			if (string.IsNullOrEmpty(value)) return false;
			foreach (char c in value)
			{
				if (!Uri.IsHexDigit(c)) return false;
			}
			return true;
		}

		/// <summary>
		/// Uses the same eleven keys and rules as the request constructor, but reads a Hashtable
		/// and writes into an existing instance. A missing key becomes "" and fails IsHexColor, so
		/// the instance keeps its current value, whether a default or an earlier override. Entries
		/// are converted with ToString before the check, so a non-string entry passes only if its
		/// text is all hex digits.
		/// </summary>
		public static void FillFromUriParam(Hashtable UriParameter, CommonFormProperties CProp)
		{
			string strColor=UriParameter["CLBG"]==null ? "" : UriParameter["CLBG"].ToString();
			if (IsHexColor(strColor)) CProp.BackgroundColor="#"+strColor;
			strColor=UriParameter["CLFG"]==null ? "" : UriParameter["CLFG"].ToString();
			if (IsHexColor(strColor)) CProp.ForegroundColor="#"+strColor;
			strColor=UriParameter["CLP"]==null ? "" : UriParameter["CLP"].ToString();
			if (IsHexColor(strColor)) CProp.PriceColor="#"+strColor;
			strColor=UriParameter["CLPUP"]==null ? "" : UriParameter["CLPUP"].ToString();
			if (IsHexColor(strColor)) CProp.PriceUpColor="#"+strColor;
			strColor=UriParameter["CLPDN"]==null ? "" : UriParameter["CLPDN"].ToString();
			if (IsHexColor(strColor)) CProp.PriceDnColor="#"+strColor;
			strColor=UriParameter["CLL"]==null ? "" : UriParameter["CLL"].ToString();
			if (IsHexColor(strColor)) CProp.LotColor="#"+strColor;
			strColor=UriParameter["CLHL"]==null ? "" : UriParameter["CLHL"].ToString();
			if (IsHexColor(strColor)) CProp.HighLightColor="#"+strColor;
			strColor=UriParameter["CLC1"]==null ? "" : UriParameter["CLC1"].ToString();
			if (IsHexColor(strColor)) CProp.Cell1Color="#"+strColor;
			strColor=UriParameter["CLC2"]==null ? "" : UriParameter["CLC2"].ToString();
			if (IsHexColor(strColor)) CProp.Cell2Color="#"+strColor;
			strColor=UriParameter["CLBF"]==null ? "" : UriParameter["CLBF"].ToString();
			if (IsHexColor(strColor)) CProp.BrokerColorF="#"+strColor;
			strColor=UriParameter["CLBD"]==null ? "" : UriParameter["CLBD"].ToString();
			if (IsHexColor(strColor)) CProp.BrokerColorD="#"+strColor;
		}

		
	}
}
