/*
 * Opens, reuses, closes and lays out MDI child forms, and tracks every form it creates in one
 * static list shared by all instances. A form number is looked up in a table to get its category,
 * then turned into a full class name. That name is used both to search the list and to create the
 * form by reflection. The category decides reuse: Generic allows several visible copies, Singleton
 * reuses one copy, and IsOrderType closes the order windows before the lookup. CheckIn saves the
 * position, size and visibility of each visible form to the repository under this manager's name,
 * and Checkout reads them back, creating forms where needed. When a form closes, its FormClosed
 * handler removes it from the list and from the layout data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using TALRANIA.LayoutTools;
using System.Reflection;
using TALRANIA.Net.FormChild;
using System.Globalization;

namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Each instance holds only its name, MDI parent and repository; the form list is static, so
    /// every manager sees the same forms.
    /// </summary>
    public class FormsCollectionManager : IManagedControl
    {
        /// <summary>
        /// Row of _formlist that pairs a form number with the category that DisplayForm(int) passes
        /// on.
        /// </summary>
        private struct StFormList
        {
            public int FormNumber;
            public string Name;
            public EnumS21FormType Type;
            public S21FormCategories Category;
            public StFormList(int formNumber, string name, EnumS21FormType theType, S21FormCategories categories)
            {
                FormNumber = formNumber;
                Name = name;
                Type = theType;
                Category = categories;
            }
        }
        /// <summary>
        /// DisplayForm(int) takes the first row whose FormNumber matches, so a later row with a
        /// repeated number is never reached. Rows marked Generic, such as Form600, Form800 and
        /// Form802, may have several copies open at once.
        /// </summary>
        private StFormList[] _formlist = new StFormList[]
        {
            new StFormList((int)EnumS21FormType.Form000StockView, typeof(Form000).ToString() , EnumS21FormType.Form000StockView,  S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form001ChangePassword, typeof(Form001).ToString() , EnumS21FormType.Form001ChangePassword,  S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form009Buy, typeof(Form009).ToString(), EnumS21FormType.Form009Buy, S21FormCategories.IsOrderType),
            new StFormList((int)EnumS21FormType.Form010Sell, typeof(Form010).ToString(), EnumS21FormType.Form010Sell, S21FormCategories.IsOrderType),
            new StFormList((int)EnumS21FormType.Form011AmmendBuy, typeof(Form011).ToString(), EnumS21FormType.Form011AmmendBuy, S21FormCategories.IsOrderType),
            new StFormList((int)EnumS21FormType.Form012AmmendSell, typeof(Form012).ToString(), EnumS21FormType.Form012AmmendSell, S21FormCategories.IsOrderType),
            new StFormList((int)EnumS21FormType.Form020OrderSend, typeof(Form020).ToString(), EnumS21FormType.Form020OrderSend, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form021Withdraw, typeof(Form021).ToString(), EnumS21FormType.Form021Withdraw, S21FormCategories.IsOrderType),
            new StFormList((int)EnumS21FormType.Form69WithdrawCashStock, typeof(Form069).ToString(), EnumS21FormType.Form69WithdrawCashStock , S21FormCategories.IsOrderType ),
            new StFormList((int)EnumS21FormType.Form101Portfolio, typeof(Form101).ToString(), EnumS21FormType.Form101Portfolio, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form200AllOrder, typeof(Form200).ToString(), EnumS21FormType.Form200AllOrder, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form203RTOrder, typeof(Form203).ToString(), EnumS21FormType.Form203RTOrder, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form204TradeList, typeof(Form204).ToString(), EnumS21FormType.Form204TradeList, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form224GTCOrderList, typeof(Form224).ToString(), EnumS21FormType.Form224GTCOrderList, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form298AlertSystem, typeof(Form298).ToString(), EnumS21FormType.Form298AlertSystem, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form299ArmsList, typeof(Form299).ToString(), EnumS21FormType.Form299ArmsList, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form300TradeList, typeof(Form300).ToString(), EnumS21FormType.Form300TradeList, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form301VolumeByPrice, typeof(Form301).ToString(), EnumS21FormType.Form301VolumeByPrice, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form302PriceByTime, typeof(Form302).ToString(), EnumS21FormType.Form302PriceByTime, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form303NetBuySell, typeof(Form303).ToString(), EnumS21FormType.Form303NetBuySell, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form306MarketSummary, typeof(Form306).ToString(), EnumS21FormType.Form306MarketSummary, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form307Top20, typeof(Form307).ToString(),  EnumS21FormType.Form307Top20, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form308IDXSpecialNotation, typeof(Form308).ToString(), EnumS21FormType.Form308IDXSpecialNotation, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form309IDXWatchlist, typeof(Form309).ToString(), EnumS21FormType.Form309IDXWatchlist , S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form310CompanyProfiles, typeof(Form310).ToString(), EnumS21FormType.Form310CompanyProfiles , S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form311SignalBuySell, typeof(Form311).ToString(), EnumS21FormType.Form311SignalBuySell , S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form350TradeList, typeof(Form350).ToString(), EnumS21FormType.Form350TradeList , S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form351VolumeByPrice, typeof(Form351).ToString(), EnumS21FormType.Form351VolumeByPrice , S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form352NetBuySell, typeof(Form352).ToString(), EnumS21FormType.Form352NetBuySell , S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form354NewChart, typeof(Form354).ToString(),EnumS21FormType.Form354NewChart , S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form355OrderTracking, typeof(Form355).ToString(),EnumS21FormType.Form355OrderTracking , S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form600OrderBook, typeof(Form600).ToString(), EnumS21FormType.Form600OrderBook, S21FormCategories.Generic),
            new StFormList((int)EnumS21FormType.Form700LiveOrder, typeof(Form700).ToString(), EnumS21FormType.Form700LiveOrder, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form704LiveTrade, typeof(Form704).ToString(), EnumS21FormType.Form704LiveTrade, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form800Research, typeof(Form800).ToString(),  EnumS21FormType.Form800Research, S21FormCategories.Generic),
            new StFormList((int)EnumS21FormType.Form801IDXNews, typeof(Form801).ToString(),  EnumS21FormType.Form801IDXNews, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form802IQPNews, typeof(Form802).ToString(),  EnumS21FormType.Form802IQPNews, S21FormCategories.Generic),
            new StFormList((int)EnumS21FormType.Form803JSXIndex, typeof(Form803).ToString(), EnumS21FormType.Form803JSXIndex, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form804RegionalIndex, typeof(Form804).ToString(),  EnumS21FormType.Form804RegionalIndex, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form805AllBrokers, typeof(Form805).ToString(),  EnumS21FormType.Form805AllBrokers, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form806LQ45, typeof(Form806).ToString(),  EnumS21FormType.Form806LQ45, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form807ForeignExchange, typeof(Form807).ToString(),  EnumS21FormType.Form807ForeignExchange, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form808Announcement, typeof(Form808).ToString(),  EnumS21FormType.Form808Announcement, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form809TradeConfirmation, typeof(Form809).ToString(),  EnumS21FormType.Form809TradeConfirmation, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form810Portfolio, typeof(Form810).ToString(),  EnumS21FormType.Form810Portfolio, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form811Statement, typeof(Form811).ToString(), EnumS21FormType.Form811Statement, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form812StockActivity, typeof(Form812).ToString(),  EnumS21FormType.Form812StockActivity, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form813TradeActivity, typeof(Form813).ToString(),  EnumS21FormType.Form813TradeActivity, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form814DepositWithdrawConfirmation, typeof(Form814).ToString(), EnumS21FormType.Form814DepositWithdrawConfirmation, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form817Chat, typeof(Form817).ToString(), EnumS21FormType.Form817Chat, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form818StockScreen, typeof(Form818).ToString(), EnumS21FormType.Form818StockScreen, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form819OrderDetail, typeof(Form819).ToString(),  EnumS21FormType.Form819OrderDetail, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form901, typeof(Form901).ToString(), EnumS21FormType.Form901, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form902, typeof(Form902).ToString(), EnumS21FormType.Form902, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form903, typeof(Form903).ToString(), EnumS21FormType.Form903, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form904, typeof(Form904).ToString(), EnumS21FormType.Form904, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form905, typeof(Form905).ToString(), EnumS21FormType.Form905, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form906, typeof(Form906).ToString(), EnumS21FormType.Form906, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form907, typeof(Form907).ToString(), EnumS21FormType.Form907, S21FormCategories.Singleton),
            new StFormList((int)EnumS21FormType.Form999Message, typeof(Form999).ToString(), EnumS21FormType.Form999Message , S21FormCategories.Singleton)

        };
       
        /// <summary>
        /// The name is the key under which CheckIn, Checkout and the close handler read or write
        /// this manager's layout in the repository; parent becomes the MdiParent of every form this
        /// manager shows.
        /// </summary>
        public FormsCollectionManager(string name, IRepositoryManager repositoryManager, Form parent)
        {
            _Name = name;
            _MDIParent = parent;
            _RepManager = repositoryManager;
        }
        /// <summary>
        /// Linear search of _formlist; returns null without opening anything when the number isn't
        /// listed. The overload it calls rebuilds the class name from the same number, so each enum
        /// value must equal the digits in its class name: 9 gives Form009, and 69 gives Form069
        /// because of the three-digit padding.
        /// </summary>
        public Form DisplayForm(int formNumber)
        {
            for (int i = 0; i < _formlist.Length; i++)
            {
                if (formNumber == _formlist[i].FormNumber)
                    return DisplayForm(formNumber, _formlist[i].Category);
            }

            return null;
        }

        public Form DisplayForm(int formNumber, S21FormCategories category)
        {

            // D03 pads to at least three digits, so 9 becomes "...Form009", while 1000 or more
            // keeps all its digits; get_form matches this full type name exactly against
            // GetType().ToString().
            string formname = "TALRANIA.Net.FormChild.Form" + formNumber.ToString("D03", CultureInfo.InvariantCulture);

            Form frm = null;

            switch (category)
            {
                case S21FormCategories.Generic:
                    // Walks the copies of this type in list order and stops at the first hidden
                    // one, which is reused, or at null when all are visible. Example: with two
                    // visible Form600 windows, indexes 0 and 1 are visible, index 2 returns null,
                    // and a third copy is created below.
                    int index = 0;
                    frm = get_form(formname, index++);
                    while (frm != null && frm.Visible)
                    {
                        frm = get_form(formname, index++);
                    }
                    break;
                case S21FormCategories.Singleton:
                    // Takes the first copy whether it is visible or hidden, so this path never
                    // opens a second copy.
                    frm = get_form(formname, 0);
                    break;
                case S21FormCategories.IsOrderType:
                    // The order-entry windows are closed first, then the first instance is fetched.
                    // HideForm calls Close, which removes each closed form from mArrayForm.
                    HideForm(typeof(Form009).ToString());
                    HideForm(typeof(Form010).ToString());
                    HideForm(typeof(Form011).ToString());
                    HideForm(typeof(Form012).ToString());
                    HideForm(typeof(Form020).ToString());
                    HideForm(typeof(Form021).ToString());
                    // Form069 is not in the close list above, so an existing copy of it is reused
                    // here rather than replaced.
                    frm = get_form(formname, 0);
                    break;
                // Any other value, including None, opens nothing and returns null.
                default:
                    {
                        return null;
                    }
            }

            // A new form gets its MDI parent, taskbar setting and close handler once, here; a
            // reused form already has them, so the else branch only shows it and raises it.
            if (frm == null)
            {
                frm = create_form(formname);
                if (frm != null)
                {
                    frm.MdiParent = _MDIParent;
                    frm.ShowInTaskbar = false;
                    frm.FormClosed += new FormClosedEventHandler(frmXXX_FormClosed);
                    frm.Show();
                    frm.BringToFront();
                }
            }
            else if (frm != null)
            {
                frm.Show();
                frm.BringToFront();
            }
            return frm;
        }
        /// <summary>
        /// Closes, not hides, the first copy with that exact type name, and returns whether one was
        /// found. The form leaves mArrayForm only through frmXXX_FormClosed, which is attached to
        /// forms opened by DisplayForm or Checkout.
        /// </summary>
        public static bool HideForm(string formName)
        {
            Form f = get_form(formName, 0);
            if (f != null)
            {
                f.Close();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Only hides: the forms stay in mArrayForm, so a later DisplayForm reuses them instead of
        /// creating new ones.
        /// </summary>
        public static void HideAllForm()
        {
            for (int idx = 0; idx < mArrayForm.Count; idx++)
                ((Form)mArrayForm[idx]).Hide();
        }
        public static void CloseAllForm()
        {
            // Each Close runs frmXXX_FormClosed, which removes the form from mArrayForm and shifts
            // later items down. An index loop over the live list would therefore skip the form
            // after each removal; looping over a copy reaches every form.
            List<Form> arrFrm = new List<Form>();
            //also don't want to loop the array list when doing form close event
            for (int idx = 0; idx < mArrayForm.Count; idx++)
                arrFrm.Add(mArrayForm[idx] as Form);

            foreach (Form frm in arrFrm)
                frm.Close();

        }

        /// <summary>
        /// Applies to every tracked form, hidden ones included: true gives a sizable border with a
        /// title bar, false removes both.
        /// </summary>
        public static void ChangeFormHeader(bool headerVisible)
        {
            for (int idx = 0; idx < mArrayForm.Count; idx++)
            {
                if (headerVisible)
                    ((Form)mArrayForm[idx]).FormBorderStyle = FormBorderStyle.Sizable;
                else
                    ((Form)mArrayForm[idx]).FormBorderStyle = FormBorderStyle.None;
            }
        }

        /// <summary>
        /// Returns the index-th copy, counting from 0, whose full type name equals formname, in
        /// list order. Example: for [Form600 A, Form101, Form600 B] and index 1, A only counts
        /// index down to 0, Form101 is skipped, and B is returned. Returns null on an empty list or
        /// when there are fewer matches.
        /// </summary>
        private static Form get_form(string formname, int index)
        {
            for (int idx = 0; idx < mArrayForm.Count; idx++)
            {
                Form frm = (Form)mArrayForm[idx];
                string nameFrm = frm.GetType().ToString();
                if (nameFrm == formname)
                {
                    if (index == 0)
                        return (Form)mArrayForm[idx];
                    else
                        index--;
                }
            }
            return null;
        }

        /// <summary>
        /// formname must be a full type name that Type.GetType can resolve from this assembly,
        /// naming a Form with a public parameterless constructor. The new form is added to
        /// mArrayForm before it is shown, so get_form can find it at once.
        /// </summary>
        private static Form create_form(string formname)
        {
            Type tipe = Type.GetType(formname);
            ConstructorInfo conInfo = tipe.GetConstructor(new Type[] { });
            Form frm = (Form)conInfo.Invoke(new object[] { });

            mArrayForm.Add(frm);
            return frm;
        }
        /// <summary>
        /// Rebuilds the layout stored under _Name and removes the closed form's entry, keyed by its
        /// full type name. It then drops the form from mArrayForm so that lookups and CloseAllForm
        /// no longer see it.
        /// </summary>
        void frmXXX_FormClosed(object sender, FormClosedEventArgs e)
        {
            String frmName = sender.GetType().ToString();

            LayoutControl ctrl = new LayoutControl((String)_RepManager.CheckoutLayout(_Name).Data, _Name);
            ctrl.RemoveData(sender.GetType().ToString());
            mArrayForm.Remove(sender);
        }

        /// <summary>
        /// Static, so it is shared by every manager and by the static helpers; it holds each form
        /// that create_form made, in creation order, until the form's close handler removes it.
        /// </summary>
        private static ArrayList mArrayForm = new ArrayList();

        /// <summary>
        /// Builds a fresh layout instead of editing the stored one, so forms that are hidden or
        /// closed at this moment drop out of the saved data. Each visible form gets a child layout
        /// named by its full type name, and copies of one type share that key.
        /// </summary>
        public void CheckIn()
        {
            LayoutControl ctrl = new LayoutControl(_Name);

            for (int idx = 0; idx < mArrayForm.Count; idx++)
            {
                Form frm = (Form)mArrayForm[idx];
                if (frm.Visible)
                {
                    LayoutControl frmCtrl = new LayoutControl(frm.GetType().ToString());
                    // Invariant culture keeps the saved numbers in the form that Checkout's
                    // invariant parsing reads back.
                    frmCtrl.SetData("Top", frm.Top.ToString(CultureInfo.InvariantCulture));
                    frmCtrl.SetData("Left", frm.Left.ToString(CultureInfo.InvariantCulture));
                    frmCtrl.SetData("Height", frm.Height.ToString(CultureInfo.InvariantCulture));
                    frmCtrl.SetData("Width", frm.Width.ToString(CultureInfo.InvariantCulture));
                    frmCtrl.SetData("Visible", frm.Visible.ToString(CultureInfo.InvariantCulture));

                    // Exact type comparison: a subclass of Form600 would not save its StockId.
                    if (frm.GetType() == (typeof(Form600)))
                    {
                        frmCtrl.SetData("StockId", ((Form600)frm).StockId);
                    }

                    ctrl.SetData(frmCtrl.LayoutId, frmCtrl.Data);
                }
            }

            _RepManager.CheckInLayout(ctrl);
        }

        /// <summary>
        /// Reads the names written by CheckIn, which are full type names that create_form can
        /// resolve. Each saved form reuses the first existing copy or is created; unlike
        /// DisplayForm, this path does not set ShowInTaskbar, and it attaches the close handler
        /// whether the form is new or reused.
        /// </summary>
        public void Checkout()
        {
            LayoutControl ctrl = new LayoutControl((String)_RepManager.CheckoutLayout(_Name).Data, _Name);

            String[] formNameList = ctrl.GetNameList();
            for (int idx = 0; idx < formNameList.Length; idx++)
            {
                Form frm = get_form(formNameList[idx], 0);
                if (frm == null)
                {
                    frm = create_form(formNameList[idx]);
                }

                if (frm != null)
                {
                    frm.MdiParent = _MDIParent;
                    frm.FormClosed += new FormClosedEventHandler(frmXXX_FormClosed);
                    try
                    {
                        LayoutControl frmCtrl = new LayoutControl(ctrl.GetData(formNameList[idx]), formNameList[idx]);
                        // Shown first, where its StartPosition puts it, then moved to its saved
                        // place. If a value fails to parse, the steps after it are skipped. The
                        // form stays with whatever was already set, and Show is not reached.
                        frm.Visible = Convert.ToBoolean(frmCtrl.GetData("Visible"), CultureInfo.InvariantCulture);
                        frm.Top = Convert.ToInt32(frmCtrl.GetData("Top"), CultureInfo.InvariantCulture);
                        frm.Left = Convert.ToInt32(frmCtrl.GetData("Left"), CultureInfo.InvariantCulture);
                        frm.Height = Convert.ToInt32(frmCtrl.GetData("Height"), CultureInfo.InvariantCulture);
                        frm.Width = Convert.ToInt32(frmCtrl.GetData("Width"), CultureInfo.InvariantCulture);

                        // Restored after size and position, and only for the exact Form600 type,
                        // matching what CheckIn wrote.
                        if (frm.GetType() == (typeof(Form600)))
                        {
                            ((Form600)frm).StockId = (frmCtrl.GetData("StockId"));
                        }
                        frm.Show();
                    }
                    catch (System.FormatException)
                    {
                        // the text data in the repository was invalid
                    }
                    catch (System.OverflowException)
                    {
                        // the integer number in the repository was 
                        // to large or too small 
                    }
                    catch
                    {
                        // Any other exception leaves the loop, so the remaining saved forms are
                        // not restored.
                        throw;
                    }
                }
            }
        }

        public Form MdiParent { get { return _MDIParent; } }

        public string Name { get { return _Name; } }
        /// <summary>
        /// Has no layouts of its own and returns null, so callers must check before iterating.
        /// </summary>
        public Collection<ILayout> Layouts { get { return null; } }
        /// <summary>
        /// Casts each tracked form to IManagedControl, so any form in mArrayForm that doesn't
        /// implement it makes this getter throw InvalidCastException. The collection wraps a new
        /// array, a snapshot that later opens and closes don't change.
        /// </summary>
        public Collection<IManagedControl> ManagedChildren
        {
            get
            {
                IManagedControl[] listMdiForm = new IManagedControl[mArrayForm.Count];
                for (int idx = 0; idx < mArrayForm.Count; idx++)
                {
                    listMdiForm[idx] = (IManagedControl)mArrayForm[idx];
                }

                return new Collection<IManagedControl>(listMdiForm);
            }
        }
        /// <summary>
        /// Replacing it changes where CheckIn, Checkout and the close handler read and write from
        /// then on.
        /// </summary>
        public IRepositoryManager RepositoryManager { get { return _RepManager; } set { _RepManager = value; } }

        private Form _MDIParent;
        private String _Name;
        private IRepositoryManager _RepManager;
    }
}
