namespace JalroNia.Properties
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    public class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal Resources()
        {
            RuntimeProtection.ModuleGuard.Initialize();
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    var b = new PlaceholderResourceManager("JalroNia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = b;
                }
                return resourceMan;
            }
        }
        /// <summary>
        /// The images' art is not in the tree (and most of their names are hidden), so an image the
        /// resource file lacks comes back as a blank placeholder instead of null.
        /// </summary>
        private sealed class PlaceholderResourceManager : System.Resources.ResourceManager
        {
            public PlaceholderResourceManager(string baseName, System.Reflection.Assembly assembly) : base(baseName, assembly) { }

            public override object GetObject(string name, System.Globalization.CultureInfo culture)
            {
                return base.GetObject(name, culture) ?? new System.Drawing.Bitmap(1, 1);
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        public static System.Drawing.Bitmap about
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1560881942 ^ 1561184952), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap about_us
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(671120384 ^ 671391164), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap about_us_2_copy
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-1245844810 - 905989638) ^ 2142862688), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap about_us_2017
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-(1608570269)) ^ -1608791151), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap ABOUTUS71
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1702122673 ^ -1701885601), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap aboutus75
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1491892237 >> 5 ^ -46367207), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap aboutus751
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(603075279 ^ 603377907), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap aboutus8
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1491892237 >> 5 ^ -46367125), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap aboutus8_0
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1615457486 ^ -1615662758), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap acc_group
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-504994677 ^ -505248245), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap acc_statement
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1021964815 ^ -1022169241), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap account_payable
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-474947215 ^ 474741818), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap account_receivabe
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-943309802 - 897154354) ^ -1840751566), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap account_receivabe1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1914705291 << 4 ^ -570800724), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Accounts_Payable___aging
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(1025599959 + -712121620) ^ 313241575), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Accounts_Receivable
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1727461985 ^ -1727142201), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Accounts_Receivable___aging
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(968539812 ^ 968776998), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Add_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(926270840 ^ 925968068), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Add_16x161
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(436475940 ^ 436272118), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap add_new2
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1727461985 ^ -1727142283), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Add_to_Fav
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1579115469 ^ -1578860595), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap addbtn
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(145833670 ^ 146135760), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap addon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1662962619 ^ -1662660509), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap AddStock
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-682050103 ^ -681813507), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Advance_Options
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~502274519 ^ -502540524), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap All
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-177821912 ^ -679749520 ^ 572359260), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Area_Chart
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1780077430 ^ -1780299582), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Area_Chart1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1281613130 >> 3 ^ -159948746), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap ArrangeIcons
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(430246505 ^ 430042643), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Authorisation
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-488717344 ^ 488967581), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap backspcBTN
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1771582746 ^ -1771884944), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap balancesheet
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(1398967888 + -437381261) ^ 961823085), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap bank_payments
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-474947215 ^ 474741316), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap bank_receipts
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(603075279 ^ 603379239), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap bank_recouncilation
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-513597112 ^ -513293234), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap BankFlow
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-134687515 ^ -134467115), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap bg
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-140861387 >> 6 ^ -2275376), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap bg1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1731946782 ^ -1732217946), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap bg75
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-827944206 ^ -828213316), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap bg751
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1994914334 ^ -1994596168), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap bg8
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1727461985 ^ -1727143689), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap bg8_0
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-932488315 ^ 932200712), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap BillnoDate
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1201657108 >> 5 ^ 37231400), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap BillWise_Outstanding
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1211074905 ^ -1210805441), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap BillWise_Profit
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(278517871 ^ 1078604920 ^ 1356270035), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap BlueB
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(431530789 ^ 431769283), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap book
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-892907769 ^ -893146381), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap book_key
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(671120384 ^ 671390208), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Boxplot_Chart
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1721252522 >> 3 ^ -215474498), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Branch_Ledgers
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(414346570 ^ 414612948), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Branch_Transfer_in
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-654843837 - -13757856) ^ -640865327), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Branch_Transfer_Out
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-1490932268 + -2005003783) ^ 799034299), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap brancj
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-863008554 ^ 863277427), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap brand
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-2108085056 ^ -719111177 ^ 1467937117), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap btnsave
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1834523978 ^ -1834777394), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap btnsavehvr
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1543335319 ^ 1543080733), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Bubble_Chart
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1388102321 ^ 1387799571), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap budget
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-775750605 << 1 ^ -1551819048), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap button_finish
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1836645930 ^ 1836849380), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Calc
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(589326010 ^ 589594710), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Calc1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-827944206 ^ -828214262), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap calculater
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1486004615 ^ -1486243457), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap calculater1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-140861387 >> 6 ^ -2454114), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Cancel_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(589326010 ^ 589595010), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap cascade
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(278517871 ^ 1078604920 ^ 1356270403), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap cashflow
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-865793145 << 6 ^ 424019622), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap check_out_cart_16
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1981570283 ^ -1981332369), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap cheque
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-2051896165 ^ -2051642565), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Close
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1348187117 << 5 ^ 192339560), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap CloseAll
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1912518923 ^ -1912233659), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap closebtncm
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1709479544 ^ -1709207988), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap closing_balance
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(810360135 ^ 810154651), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Collection
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-1404244029 - 549149581) ^ -1953164666), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap color_1280_x_660_copy
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(171353070 ^ 171066384), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Command
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1970786033 << 3 ^ 1413832788), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap contents
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1456673748 ^ -1456995310), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap costcenter
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~886006903 ^ -885754918), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap counter
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1104385805 ^ -1104641895), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Counter_Settings
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1641914110 ^ -1641641602), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap counter1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1388102321 ^ 1387801105), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap credit_note
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1836645930 ^ 1836848798), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap currency
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-654843837 - -13757856) ^ -640867027), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap curreny
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1104385805 ^ -1104642031), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap customer
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1988907930 >> 4 ^ -124530126), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Customer_Visit_Report
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-654843837 - -13757856) ^ -640867093), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap customer1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~886006903 ^ -885755202), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Daily_Balance_Report
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-835557004 ^ 835316275), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Daily_Balance_Report1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-745542439 >> 6 ^ -11872513), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Damage_Stock
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1771582746 ^ -1771851150), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap DamageEntry
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-1723587819 - -407984809) ^ -1315859260), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap DashBoard
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1021964815 ^ -1022194039), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap daybook
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1388102321 ^ 1387801381), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap DayClose
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1732983121 ^ -1733284087), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap debit_note
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1819144763 ^ -1818827649), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Delete_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(1727282121 - -699093363) ^ -1868864274), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap delivery
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-705808684 ^ -706027718), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap delivery_selected
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-392686511 ^ -1149571430 ^ 1407586505), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap departmnet
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1476130512 ^ 1476336888), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap DescripBtn
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1560881942 ^ 1561182550), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Dinein
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1834523978 ^ -1834776338), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap dineinselected
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-1359509720 ^ 1359778495), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Discount_Report
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1721252522 >> 3 ^ -215449938), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Donut_Chart
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1914705291 << 4 ^ -570798632), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Down_Arrow
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1983204805 ^ -1982965607), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap downSmallArrow
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1780077430 ^ -1780300240), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap due_bil
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1388102321 ^ 1387800683), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Edit
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(1025599959 + -712121620) ^ 313483455), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Employee
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1752423660 ^ -1752376034), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Employee_Documents_
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1726384292 << 5 ^ -589955476), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap EmployeeDesignation
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(752762334 >> 3 ^ 94317741), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap enterbtn
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-943309802 - 897154354) ^ -1840753244), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap erpaboutus_copy
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-751883856 ^ -752106780), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap erpLogin
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-943309802 - 897154354) ^ -1840753262), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Excess_Stock
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-241154551 + 814166941) ^ 572722810), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap exchange_rate
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-682050103 ^ -681814461), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Exit
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1048623353 ^ 1048612699), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap expense_report
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1731946782 ^ -1732215478), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap export_excel
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1615457486 ^ -1615660806), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap export_import
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1709479544 ^ -1709211028), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap exporttopdf
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~2075076331 ^ -2074856170), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap exporttotext
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(1025599959 + -712121620) ^ 313237727), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Fast_Moving_Products
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1799312288 ^ 640008626 ^ -1293817236), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap financila_year
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1211074905 ^ -1210803553), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Find_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-688305429 << 5 ^ -550653640), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap FOC_Report
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1820245473 << 3 ^ 1676739448), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap FoodIitems
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-745542439 >> 6 ^ -11873477), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap fund_transform
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-(1538497352)) ^ -1538750440), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap fundflow
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-654843837 - -13757856) ^ -640868061), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Funnel_Chart
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1721252522 >> 3 ^ -215477122), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap General_Masters
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(828087305 ^ 828338425), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Goods_Delivery
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1834523978 ^ -1834780876), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Goods_Delivery_Return_
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-(1538497352)) ^ -1538750038), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Goods_Receipt
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1662962619 ^ -1662685627), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Goods_Receipt_Return
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1175585614 ^ 1175852706), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Graphical_Report
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1988907930 >> 4 ^ -124528764), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Gridimg
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(671120384 ^ 671388006), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap GrnB
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1752423660 ^ -1752641940), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap GroupBtn2
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-654843837 - -13757856) ^ -640868249), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap grpbtn
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-892907769 ^ -893148515), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap headersandfooters
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-2051896165 ^ -2051645135), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Help_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~2075076331 ^ -2074856252), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Image1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1468736424 ^ -1469042256), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap IN_ABOUTUS
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~502274519 ^ -502592560), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap IN_HOME
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(187601191 >> 3 ^ 23149620), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap IN_LOGIN
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1050892980 ^ 504293443 ^ 547970261), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Incentive_Process
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-(1229278081)) ^ -1229052335), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Income_Expense
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(163805408 ^ 164100678), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap income_report
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(524290102 ^ 524609024), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap InfoIcon
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-392686511 ^ -1149571430 ^ 1407587487), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Information_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1615457486 ^ -1615659686), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Inventory_Register
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1662962619 ^ -1662693605), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap inventory_reports
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(293006027 >> 1 ^ 146775019), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Inventory_summary
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1820245473 << 3 ^ 1676739004), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap InventoryTransactionreport
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1021964815 ^ -1022172373), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap invoice_design
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1836645930 ^ 1836847416), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Invoicedesigner
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-140861387 >> 6 ^ -2456142), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Item_Wise_Summary
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-764925300 ^ 764623399), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap itembtn
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1319602322 ^ -1319331820), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Items_Used
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1212800876 << 3 ^ 1112151276), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap ItemsBG2
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1607575574 ^ -1607813042), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Job_Work
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(278517871 ^ 1078604920 ^ 1356268463), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap JobWorkEntry
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1695641379 ^ 1695908079), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap journal
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1011759575 ^ -513265045 ^ 584915882), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap journal_enrtry
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1983204805 ^ -1982964287), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Key_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-694858977 ^ -695092475), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap keyboard
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1726384292 << 5 ^ -589962064), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Label_Design
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(603075279 ^ 603330825), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Last_Visit_Report
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-(1538497352)) ^ -1538747140), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Leave
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(950252731 >> 5 ^ 29486543), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap ledger
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1819144763 ^ -1818821187), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap ledger_report
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-256082568 ^ -256340496), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap ledger1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-474947215 ^ 474738216), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap ledgers
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1780077430 ^ -1780294606), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap LessStock
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(1419589268 + -1010669945) ^ 408645073), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap LoadBtn
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1970786033 << 3 ^ 1413839000), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap loading_Screen_POS_copy
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-201448498 ^ -201665732), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap loadingscrnBtn
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1048623353 ^ 1048857053), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap login_copy
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1727461985 ^ -1727138597), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap login7
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(706847848 ^ 707089716), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap LOGIN71
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-775750605 << 1 ^ -1551824630), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap login75
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(365154630 ^ 365371448), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap login751
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1312103534 ^ -1124826569 ^ -221941815), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap login8_0
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~502274519 ^ -502589556), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap loginBtnDefault
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1021964815 ^ -1022165943), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap loginBtnHovert
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(171353070 ^ 171070004), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap loginmain
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1348187117 << 5 ^ 192056410), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap logo
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1641914110 ^ -1641639150), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap logo1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(586915885 ^ 587158065), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap logo11
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-1447375287 + 983201951) ^ -464407358), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap LPO_Report
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1641914110 ^ -1641617020), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Mail_tempalte
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1560881942 ^ 1561188652), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap MAIN7
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-932488315 ^ 932206114), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap mergeBtn
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1726384292 << 5 ^ -589961498), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap More2
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1175585614 ^ 1175908660), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap namebox
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-892907769 ^ -893141617), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap new_window
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-1245844810 - 905989638) ^ 2142858794), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap notification_icon_transparent_10
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1820245473 << 3 ^ 1676746170), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap numbrBtnNw
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(968539812 ^ 968772690), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap numbtn
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-865793145 << 6 ^ 424022734), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Occupied32
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(430246505 ^ 430045559), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap OFF_BUTTON
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-201448498 ^ -201666312), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap OFF_BUTTON1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-751883856 ^ -752100610), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap ON_BUTTON
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(706847848 ^ 707090176), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap ON_BUTTON_1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-2076295498 - -108198359) ^ -1967797261), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Open_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(926270840 ^ 925972192), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap opening_balance
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1388102321 ^ 1387802881), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Opening_Stock
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1388102321 ^ 1387841407), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap orderbtn
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1021964815 ^ -1022165469), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap orderbtnhvr
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1021964815 ^ -1022165481), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap OrngB
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-(1538497352)) ^ -1538748232), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap outstanding
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1070534258 ^ 1070332540), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap PaleB
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1771582746 ^ -1771880754), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Parcel
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-392686511 ^ -1149571430 ^ 1407586045), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap parcelselected
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(145833670 ^ 146131584), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap party
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1615457486 ^ -1615665324), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap PartySummary
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1543335319 ^ 1543084515), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap payment
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1335724446 ^ -1335459086), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap payments
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-688305429 << 5 ^ -550655550), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap PDC
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1348187117 << 5 ^ 192254500), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Pie_Chart
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-751883856 ^ -752100090), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Pink2B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1209302347 ^ -1209043335), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap PinkB
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1732983121 ^ -1733283213), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap PnlBG
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-943309802 - 897154354) ^ -1840756210), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Polar_Chart
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-241154551 + 814166941) ^ 572755294), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap polo_logo_png
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-474947215 ^ 474737564), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap briterel_win_ERP_bg1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1319602322 ^ -1319337378), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap briterel_win_ERP_bg2
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(828087305 ^ 828336467), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap BRITERELERP7HOME
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1836645930 ^ 1836845998), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap post_dated_cheque
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-392686511 ^ -1149571430 ^ 1407586157), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Prevelage_Card
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-134687515 ^ -134471383), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Preview
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(430246505 ^ 430351327), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap PriceCategory
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(524290102 ^ 524615130), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap PrintHS
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(810360135 ^ 810150733), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap product_list
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~886006903 ^ -885756524), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap productCategory
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(2055333028 >> 3 ^ 257215148), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap productGroup
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-177821912 ^ -679749520 ^ 572098818), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap ProductList
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-539000883 ^ 181166269 ^ -719853306), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Products
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(431530789 ^ 431521763), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap products22
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1369132047 ^ -1369422495), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap profit_loss
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1220528686 ^ -1220230278), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap projectsites
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1312103534 ^ -1124826569 ^ -221943653), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap puchaseInvoice1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-513597112 ^ -513288298), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap purchase
        {
            get
            {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-688305429 << 5 ^ -550655392), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Purchase_Estimate_Summary
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(1727282121 - -699093363) ^ -1868832212), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Purchase_Order_Summary
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1732983121 ^ -1733252805), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Purchase_Return
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-256082568 ^ -256344458), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Purchase_Summary
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-140861387 >> 6 ^ -2488720), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap purchaseEstimate
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(430246505 ^ 430046589), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap PurchaseOrder
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-539000883 ^ 181166269 ^ -719853496), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap PurchaseQuotation
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1319602322 ^ -1319337928), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap PurchaseReturn
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-241154551 + 814166941) ^ 572755674), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap PurpB
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-2076295498 - -108198359) ^ -1967796463), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Pyramid_Chart
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1799312288 ^ 640008626 ^ -1293837704), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap receipt
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(145833670 ^ 146131214), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap receipts
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-1245844810 - 905989638) ^ 2142858090), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap redB
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1220528686 ^ -1220230596), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Redo
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(414346570 ^ 414620336), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap referal_agent
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1335724446 ^ -1335456156), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap refresh
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1319602322 ^ -1319334070), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Refresh_Branches
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1912518923 ^ -1912226109), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Refresh2
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(145833670 ^ 146130588), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Registeration
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1348187117 << 5 ^ 192054734), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Remainders
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1771582746 ^ -1771840894), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap reports_icon
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-682050103 ^ -681818811), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap reset
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-1135018045 ^ 1134819476), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap rotation_report
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-887603307 + 7469695) ^ -879836510), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap sales
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-534132858 ^ -533905570), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Sales_and_Sales_Return
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(752762334 >> 3 ^ 94322525), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Sales_Estimate_
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~1157345970 ^ -1157581733), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Sales_Order
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1726384292 << 5 ^ -590273674), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Sales_Quotation
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1805375411 ^ -1805615503), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap sales_receipt
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-534132858 ^ -533905730), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Sales_View
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-(742741042)) ^ -742501736), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap sales2161
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1021964815 ^ -1022167905), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Salesman_Incentive
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-(742741042)) ^ -742720214), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap savebtn2
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1805375411 ^ -1805594167), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap saveHS
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-688305429 << 5 ^ -550656776), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap savepanel
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~19530913 ^ -19856650), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Scheme_settings
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(2055333028 >> 3 ^ 257213738), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Schemes
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-827944206 ^ -828187628), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap search__3_
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-688305429 << 5 ^ -550656896), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Service_Report
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1727461985 ^ -1727166811), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Services
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-291697380 ^ -291900188), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap settings
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1011759575 ^ -513265045 ^ 584912462), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Settings_16x16
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-654843837 - -13757856) ^ -640862269), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Shelfs
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-1447375287 + 983201951) ^ -464450948), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap shift
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-1359509720 ^ 1359774359), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Shortage_Stock
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1914705291 << 4 ^ -570761368), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Shortcut
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(941378698 >> 5 ^ 29628458), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Sms_Template
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-256082568 ^ -256342246), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Spline_Chart
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-775750605 << 1 ^ -1551826408), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Stock_Flow_Report
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1662962619 ^ -1662667313), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Stock_Journal_Report
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~2075076331 ^ -2074827750), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Stock_Ledger_Report
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1048623353 ^ 1048888087), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Stock_Report
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-827944206 ^ -828184236), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap StockAdjuster
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(917494612 + 1729351190) ^ -1647881232), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap stocklist
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1702122673 ^ -1701883401), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap StockList1
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(603075279 ^ 603375617), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Stocktransfer
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(583994467 ^ 583792261), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Substitute
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1579115469 ^ -1578842483), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Substitute1
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-2108085056 ^ -719111177 ^ 1467935795), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Summary
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~-932488315 ^ 932484052), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap supplier
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1312103534 ^ -1124826569 ^ -221944505), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap TableBox
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-(-1420993334)) ^ 1421236228), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap tableoccupied
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(1718329583 - 1186420164) ^ 531673197), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap tableVacant
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(706847848 ^ 707092236), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap TakeAway
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(950252731 >> 5 ^ 29484763), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap takeawayselected
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1641914110 ^ -1641637232), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap TaxCategory
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(687596410 + -2080646420) ^ -1393343024), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Templates
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-670620116 - 474158460) ^ -1145028810), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap TextBox_copy
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-428631740 ^ -428383596), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Tilehorizontal
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1970786033 << 3 ^ 1413837716), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Tilevertical
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-2025694804 - -154890712) ^ -1871104120), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap TokenOrder
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(583994467 ^ 583790667), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Total_Visit_Report
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(671120384 ^ 671383616), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap touch_screen_windows_erp_background_copy
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-887603307 + 7469695) ^ -879835524), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap touchlogo
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-682050103 ^ -681819787), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap trail_balance
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1662962619 ^ -1662662505), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Transaction_Analysis
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1456673748 ^ -1456958500), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Transaction_Summary
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1048623353 ^ 1048887829), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Transaction_Summary1
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1820245473 << 3 ^ 1676743672), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap transaction2
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(706847848 ^ 707090804), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap UnitOFMeasures
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(583994467 ^ 583790939), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Unsold_products
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1209302347 ^ -1209040915), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap UpArrow
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-1245844810 - 905989638) ^ 2142855626), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap updateimage
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1456673748 ^ -1456991840), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Updateimages
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(187601191 >> 3 ^ 23146370), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Upsmallarrow
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1389269056 ^ 1388998018), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Upsmallarrow1
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-(1538497352)) ^ -1538746010), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap User_16x16
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(unchecked(-241154551 + 814166941) ^ 572752986), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap user_rights
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1780077430 ^ -1780297058), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap usermsg
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-682050103 ^ -681819161), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap usermsg1
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(293006027 >> 1 ^ 146770725), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap users
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(436475940 ^ 436266608), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap vacant32
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(1695641379 ^ 1695912257), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Vehicles
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1771582746 ^ -1771840654), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap voucher
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-541114197 >> 3 ^ -67955101), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap warehouse
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(~886006903 ^ -885758720), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap warehouse1
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(968539812 ^ 968769594), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap white_touch_screen_windows_erp_background_copy
        {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.Decode(-1615457486 ^ -1615663740), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap Delete
        {
            get {
                object obj = ResourceManager.GetObject("Delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string strReceipts
        {
            get {
                return ResourceManager.GetString("strReceipts", resourceCulture);
            }
        }
        public static string UDFPERIODSTATUSCLOSED
        {
            get {
                return ResourceManager.GetString("UDFPERIODSTATUSCLOSED", resourceCulture);
            }
        }
        public static string INVALIDATE0001
        {
            get {
                return ResourceManager.GetString("INVALIDATE0001", resourceCulture);
            }
        }
        public static string INVALIDATE0001Header
        {
            get {
                return ResourceManager.GetString("INVALIDATE0001Header", resourceCulture);
            }
        }
        public static string INVALIDATE0003
        {
            get {
                return ResourceManager.GetString("INVALIDATE0003", resourceCulture);
            }
        }
        public static string CreditStopped
        {
            get {
                return ResourceManager.GetString("CreditStopped", resourceCulture);
            }
        }
        public static string INVALIDATE0005
        {
            get {
                return ResourceManager.GetString("INVALIDATE0005", resourceCulture);
            }
        }
        public static string INVALIDATE0005Header
        {
            get {
                return ResourceManager.GetString("INVALIDATE0005Header", resourceCulture);
            }
        }
        public static string INVALIDATE0006
        {
            get {
                return ResourceManager.GetString("INVALIDATE0006", resourceCulture);
            }
        }
        public static string INVALIDATE0006a
        {
            get {
                return ResourceManager.GetString("INVALIDATE0006a", resourceCulture);
            }
        }
        public static string INVALIDATE0007
        {
            get {
                return ResourceManager.GetString("INVALIDATE0007", resourceCulture);
            }
        }
        public static string INVALIDATE0007Rate
        {
            get {
                return ResourceManager.GetString("INVALIDATE0007Rate", resourceCulture);
            }
        }
        public static string INVALIDATE0007pRate
        {
            get {
                return ResourceManager.GetString("INVALIDATE0007pRate", resourceCulture);
            }
        }
        public static string INVALIDATE0008
        {
            get {
                return ResourceManager.GetString("INVALIDATE0008", resourceCulture);
            }
        }
        public static string INVALIDATE0008a
        {
            get {
                return ResourceManager.GetString("INVALIDATE0008a", resourceCulture);
            }
        }
        public static string INVALIDATE0009
        {
            get {
                return ResourceManager.GetString("INVALIDATE0009", resourceCulture);
            }
        }
        public static string INVALIDATE0013
        {
            get {
                return ResourceManager.GetString("INVALIDATE0013", resourceCulture);
            }
        }
        public static string INVALIDATE0013_Header
        {
            get {
                return ResourceManager.GetString("INVALIDATE0013_Header", resourceCulture);
            }
        }
        public static string INVALIDATE0014
        {
            get {
                return ResourceManager.GetString("INVALIDATE0014", resourceCulture);
            }
        }
        public static string INVALIDATE0015
        {
            get {
                return ResourceManager.GetString("INVALIDATE0015", resourceCulture);
            }
        }
        public static string INVALIDATE0015Header
        {
            get {
                return ResourceManager.GetString("INVALIDATE0015Header", resourceCulture);
            }
        }
        public static class Messages
        {
            public static string cashReceipt
            {
                get {
                    return ResourceManager.GetString("cashReceipt", resourceCulture);
                }
            }
            public static string BankReceipt
            {
                get {
                    return ResourceManager.GetString("BankReceipt", resourceCulture);
                }
            }
        }
        public static class VisualMessages
        {
            public static string MSG_BELOW_PURCHASE_PRICE
            {
                get {
                    return ResourceManager.GetString("MSG_BELOW_PURCHASE_PRICE", resourceCulture);
                }
            }
            public static string MSG_BELOW_REQIRED_MIN_SALES_PRICE
            {
                get {
                    return ResourceManager.GetString("MSG_BELOW_REQIRED_MIN_SALES_PRICE", resourceCulture);
                }
            }
        }
        // The names of these strings are hidden from a reader; the resource file holds none of them.
        public static class PicPicResources
        {
            public static string Ai
            {
                get {
                    return ResourceManager.GetString("Ai", resourceCulture);
                }
            }
            public static string ba
            {
                get {
                    return ResourceManager.GetString("ba", resourceCulture);
                }
            }
            public static string bk
            {
                get {
                    return ResourceManager.GetString("bk", resourceCulture);
                }
            }
            public static string BZ
            {
                get {
                    return ResourceManager.GetString("BZ", resourceCulture);
                }
            }
            public static string DI
            {
                get {
                    return ResourceManager.GetString("DI", resourceCulture);
                }
            }
            public static string Dn
            {
                get {
                    return ResourceManager.GetString("Dn", resourceCulture);
                }
            }
            public static string E5
            {
                get {
                    return ResourceManager.GetString("E5", resourceCulture);
                }
            }
            public static string ea
            {
                get {
                    return ResourceManager.GetString("ea", resourceCulture);
                }
            }
            public static string gc
            {
                get {
                    return ResourceManager.GetString("gc", resourceCulture);
                }
            }
            public static string gi
            {
                get {
                    return ResourceManager.GetString("gi", resourceCulture);
                }
            }
            public static string Gs
            {
                get {
                    return ResourceManager.GetString("Gs", resourceCulture);
                }
            }
            public static string h6
            {
                get {
                    return ResourceManager.GetString("h6", resourceCulture);
                }
            }
            public static string h8
            {
                get {
                    return ResourceManager.GetString("h8", resourceCulture);
                }
            }
            public static string hv
            {
                get {
                    return ResourceManager.GetString("hv", resourceCulture);
                }
            }
            public static string Hz
            {
                get {
                    return ResourceManager.GetString("Hz", resourceCulture);
                }
            }
            public static string IK
            {
                get {
                    return ResourceManager.GetString("IK", resourceCulture);
                }
            }
            public static string Iq
            {
                get {
                    return ResourceManager.GetString("Iq", resourceCulture);
                }
            }
            public static string Kv
            {
                get {
                    return ResourceManager.GetString("Kv", resourceCulture);
                }
            }
            public static string lc
            {
                get {
                    return ResourceManager.GetString("lc", resourceCulture);
                }
            }
            public static string lp
            {
                get {
                    return ResourceManager.GetString("lp", resourceCulture);
                }
            }
            public static string N4
            {
                get {
                    return ResourceManager.GetString("N4", resourceCulture);
                }
            }
            public static string n7
            {
                get {
                    return ResourceManager.GetString("n7", resourceCulture);
                }
            }
            public static string Ni
            {
                get {
                    return ResourceManager.GetString("Ni", resourceCulture);
                }
            }
            public static string O2
            {
                get {
                    return ResourceManager.GetString("O2", resourceCulture);
                }
            }
            public static string OA
            {
                get {
                    return ResourceManager.GetString("OA", resourceCulture);
                }
            }
            public static string or
            {
                get {
                    return ResourceManager.GetString("or", resourceCulture);
                }
            }
            public static string P1
            {
                get {
                    return ResourceManager.GetString("P1", resourceCulture);
                }
            }
            public static string pe
            {
                get {
                    return ResourceManager.GetString("pe", resourceCulture);
                }
            }
            public static string Pl
            {
                get {
                    return ResourceManager.GetString("Pl", resourceCulture);
                }
            }
            public static string Pn
            {
                get {
                    return ResourceManager.GetString("Pn", resourceCulture);
                }
            }
            public static string QA
            {
                get {
                    return ResourceManager.GetString("QA", resourceCulture);
                }
            }
            public static string QB
            {
                get {
                    return ResourceManager.GetString("QB", resourceCulture);
                }
            }
            public static string QJ
            {
                get {
                    return ResourceManager.GetString("QJ", resourceCulture);
                }
            }
            public static string Qn
            {
                get {
                    return ResourceManager.GetString("Qn", resourceCulture);
                }
            }
            public static string R6
            {
                get {
                    return ResourceManager.GetString("R6", resourceCulture);
                }
            }
            public static string Rd
            {
                get {
                    return ResourceManager.GetString("Rd", resourceCulture);
                }
            }
            public static string RE
            {
                get {
                    return ResourceManager.GetString("RE", resourceCulture);
                }
            }
            public static string s3
            {
                get {
                    return ResourceManager.GetString("s3", resourceCulture);
                }
            }
            public static string S6
            {
                get {
                    return ResourceManager.GetString("S6", resourceCulture);
                }
            }
            public static string Si
            {
                get {
                    return ResourceManager.GetString("Si", resourceCulture);
                }
            }
            public static string Ss
            {
                get {
                    return ResourceManager.GetString("Ss", resourceCulture);
                }
            }
            public static string Sv
            {
                get {
                    return ResourceManager.GetString("Sv", resourceCulture);
                }
            }
            public static string ti
            {
                get {
                    return ResourceManager.GetString("ti", resourceCulture);
                }
            }
            public static string tz
            {
                get {
                    return ResourceManager.GetString("tz", resourceCulture);
                }
            }
            public static string U4
            {
                get {
                    return ResourceManager.GetString("U4", resourceCulture);
                }
            }
            public static string UA
            {
                get {
                    return ResourceManager.GetString("UA", resourceCulture);
                }
            }
            public static string Vn
            {
                get {
                    return ResourceManager.GetString("Vn", resourceCulture);
                }
            }
            public static string X1
            {
                get {
                    return ResourceManager.GetString("X1", resourceCulture);
                }
            }
            public static string X4
            {
                get {
                    return ResourceManager.GetString("X4", resourceCulture);
                }
            }
            public static string XA
            {
                get {
                    return ResourceManager.GetString("XA", resourceCulture);
                }
            }
            public static string xi
            {
                get {
                    return ResourceManager.GetString("xi", resourceCulture);
                }
            }
            public static string Yc
            {
                get {
                    return ResourceManager.GetString("Yc", resourceCulture);
                }
            }
            public static string Yo
            {
                get {
                    return ResourceManager.GetString("Yo", resourceCulture);
                }
            }
            public static string Zj
            {
                get {
                    return ResourceManager.GetString("Zj", resourceCulture);
                }
            }
        }
    }
}
