/*
 * Implements a TextBox with a drop-down lookup: data assigned through u_ViewData is converted by
 * reflection into a DataTable and bound to a read-only grid inside a panel, and the panel is
 * attached to the topmost ancestor control just below the text box. Each text change typed by the
 * user rebuilds a DataView LIKE filter over the configured search columns, optionally also
 * matching an extra column of pinyin initials produced by GetFirstLetter. Arrow keys move the grid
 * selection, and Enter or a cell click packs the chosen row into a column-name-to-string
 * dictionary, hides the panel and raises SelectDataEvent. The m_selected flag tells programmatic
 * text changes apart from user edits, and assigning u_ViewData and u_ListNameAndOrder must come
 * after the control is placed on its form and before the first user edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using System.Web;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// A lookup text box whose filtered pop-up grid lets the user pick a row, which is reported
    /// through SelectDataEvent.
    /// </summary>
    public class WD_DataTextBoxEx : TextBox
    {
        #region
        /// <summary>
        /// Handler signature for SelectDataEvent; the event args carry one entry per grid column,
        /// keyed by column name with the cell text as value.
        /// </summary>
        public delegate void SelectDataEventHand(object sender, SelectDataEventArgs e);
        public event SelectDataEventHand SelectDataEvent;
        #endregion

        #region 设计参数
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Table built from u_ViewData; its DefaultView is what the grid shows, so setting its
        /// RowFilter narrows the visible rows.
        /// </summary>
        private DataTable m_dt;

        /// <summary>
        /// Pop-up grid that lists the candidate rows; it is docked to fill m_form.
        /// </summary>
        private System.Windows.Forms.DataGridView m_showSelectData;

        /// <summary>
        /// Container panel for the grid; visibility of this panel is what shows or hides the
        /// drop-down.
        /// </summary>
        private Panel m_form;

        /// <summary>
        /// True while the text is being set by code or by a selection, so OnTextChanged skips
        /// filtering; OnClick and OnKeyDown reset it to false before user input is handled.
        /// </summary>
        private bool m_selected;//判断是否文本改变时，选择值；true表示选择值；false表示人为改变值
        /// <summary>
        /// Cleared by the first OnTextChanged call that gets past the m_selected check, so the
        /// column layout from u_ListNameAndOrder is applied at most once.
        /// </summary>
        private bool isFirstChage = true;
        /// <summary>
        /// 析构函数，清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 对控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "UC_SelectDataTextBox";
            this.Size = new System.Drawing.Size(150, 66);
            this.ResumeLayout(false);
        }
        #endregion


        #region 自定义变量参数

        /// <summary>
        /// Raw list last assigned to u_ViewData; the DataTable built from it is kept in m_dt.
        /// </summary>
        private object _uviewData;//需要显示的数据

        /// <summary>
        /// Only applied to the panel when u_DataGridViewWidth is set; the constructor sets only the
        /// height.
        /// </summary>
        private int _dataGridViewWidth = 100;//弹出框的宽度

        private int _dataGridViewHeight = 50;//弹出框的高度

        /// <summary>
        /// Column display rules; OnTextChanged sorts it and rewrites each entry's Order to 1..n.
        /// </summary>
        private IList<GridColumnsStyleModel> _listNameAndOrder;
 
        #endregion

        #region 自定义构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public WD_DataTextBoxEx()
        {
            InitializeComponent();
            // The grid is read-only, single-row selection with no row headers, so it acts as a
            // pick list rather than an editor.
            this.m_showSelectData = new System.Windows.Forms.DataGridView();
            this.m_showSelectData.ReadOnly = true;
            this.m_showSelectData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.m_showSelectData.RowHeadersVisible = false;   
            // Columns are generated from the bound DataTable, including the helper pinyin column,
            // so OnTextChanged hides everything not listed in u_ListNameAndOrder.
            m_showSelectData.AutoGenerateColumns = true;       
            this.m_showSelectData.BorderStyle = BorderStyle.None;

            this.m_showSelectData.CellBorderStyle = DataGridViewCellBorderStyle.None;

            this.m_showSelectData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;

            this.m_form = new Panel();
            // Starts at the 50-pixel default; later changes go through the u_DataGridViewHeight
            // setter.
            m_form.Height = u_DataGridViewHeight;
            m_form.Controls.Add(this.m_showSelectData);
            // Hidden until a user text change produces a filter.
            this.m_form.Visible = false;
            m_form.BorderStyle = BorderStyle.Fixed3D;//设置边框样式
            m_showSelectData.Dock = DockStyle.Fill;
            m_showSelectData.AllowUserToAddRows = false;
            m_showSelectData.AllowUserToDeleteRows = false;
            m_showSelectData.AllowUserToOrderColumns = false;
            m_showSelectData.AllowUserToResizeColumns = false;
            m_showSelectData.AllowUserToResizeRows = false;
            m_showSelectData.BackgroundColor = m_showSelectData.ColumnHeadersDefaultCellStyle.BackColor;
            m_showSelectData.MultiSelect = false;//是否允许同时选择多行
            m_showSelectData.AllowUserToResizeColumns = false;
            // Clicking a row selects it; leaving the grid may hide the pop-up.
            m_showSelectData.CellClick += new DataGridViewCellEventHandler(m_showSelectData_CellClick);
            m_showSelectData.Leave += new EventHandler(m_showSelectData_Leave);
        }
       
        #endregion

        #region 自定义方法
        /// <summary>
        /// DataGridView离开事件处理，当焦点不在文本框上时，隐藏m_form控件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_showSelectData_Leave(object sender, EventArgs e)
        {
            // Focus moving from the grid back to the text box keeps the pop-up open; any other
            // destination hides it.
            if (!this.Focused)
            {
                m_form.Visible = false;
            }
        }

        /// <summary>
        /// 触发选择值事件
        /// </summary>
        /// <param name="e"></param>
        private void OnSelectDataEvent(SelectDataEventArgs e)
        {
            if (this.SelectDataEvent != null)
            {
                // Set before the handlers run so that if a handler writes the selected value into
                // Text, that change does not re-filter and reopen the pop-up; with no subscribers
                // nothing happens at all.
                m_selected = true;
                this.SelectDataEvent(this, e);
            }
        }

        /// <summary>
        /// 重写Text属性的get/set事件
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Marks code-driven text as a selection, so base.Text raising OnTextChanged
                // returns early without filtering or showing the pop-up.
                m_selected = true;
                base.Text = value;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // A click counts as user input, so the following OnTextChanged call filters on the
            // current text and opens the pop-up even if nothing was typed.
            m_selected = false;//置为非选择值，OnTextChanged方法中进行过滤
            base.OnClick(e);
            OnTextChanged(e);//调用OnTextChanged()方法,显示数据
        }

        /// <summary>
        /// 转义过滤条件中的特殊字符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeLikeValue(string value)
        {
            // Escapes text for use inside a quoted DataView LIKE pattern: wildcard and bracket
            // characters are wrapped in brackets and single quotes are doubled, e.g. 50%'x becomes
            // 50[%]''x.
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 文本内容改变
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Exits before the first-change block as well, so programmatic Text assignments never
            // consume the one-time column layout.
            if (m_selected)//当从数据改变中选择时，不进行任何操作；
            {
                return;
            }
            if (m_dt != null)//每次改变时，就显示；       
            {
                // Built as an OR of LIKE clauses; if no search column is configured it stays
                // empty, and an empty RowFilter shows every row.
                string rowFileter = string.Empty;
                string keyword = EscapeLikeValue(base.Text.Trim());
                // The main search column is used only if it exists in the table, because the
                // helper pinyin column is added only in that case.
                if (!String.IsNullOrEmpty(u_RelevanceName) && m_dt.Columns[u_RelevanceName] != null)
                {
                    if (u_isSpell)
                    {
                        // Example: u_RelevanceName "Name", u_isSpell true, text "ab" gives: Name
                        // like '%ab%' or showSelectDataOtherRow like '%AB%'; GetFirstLetter
                        // upper-cases its result, so the pinyin pattern is upper-cased.
                        rowFileter = u_RelevanceName + " like '%" + keyword + "%' or showSelectDataOtherRow like '%" + EscapeLikeValue(GetFirstLetter(base.Text.Trim())) + "%'";
                    }
                    else
                    {
                        rowFileter = u_RelevanceName + " like '%" + keyword + "%'";
                    }
                }
                if (u_OtherRelevanceNames != null && u_OtherRelevanceNames.Length > 0)
                {
                    // Extra search columns are OR-ed in without checking that they exist in the
                    // table; empty names are skipped.
                    foreach (var u_OtherRelevanceName in u_OtherRelevanceNames)
                    {
                        if (!String.IsNullOrEmpty(u_OtherRelevanceName))
                        {
                            if (String.IsNullOrEmpty(rowFileter))
                            {
                                rowFileter = u_OtherRelevanceName + " like '%" + keyword + "%'";
                            }
                            else
                            {
                                rowFileter = rowFileter + " or " + u_OtherRelevanceName + " like '%" + keyword + "%'";
                            }
                        }

                    }
                }
                m_dt.DefaultView.RowFilter = rowFileter;   //设置dataview的过滤条件
                // Any user edit opens the pop-up while data is bound, even when the filter leaves
                // no rows.
                m_form.Visible = true;

            }
            #region  第一次改变值时触发,将View数据分拣出按需要，并只显示相应的列
            // Runs on the first user-driven change whether or not data is bound, so u_ViewData and
            // u_ListNameAndOrder must both be set before that change for the layout to apply.
            if (isFirstChage)
            {
                isFirstChage = false;
                if (_listNameAndOrder != null && m_dt != null)
                {
                    for (var index = 0; index < m_showSelectData.Columns.Count; index++)
                    {
                        m_showSelectData.Columns[index].Visible = false;
                    }//先让所有列都不显示。
                    // Sorting and renumbering change the caller's model objects, e.g. Orders 5, 2,
                    // 9 are visited as 2, 5, 9 and rewritten to 1, 2, 3.
                    _listNameAndOrder = _listNameAndOrder.OrderBy(r => r.Order).ToList();
                    for (var index = 0; index < _listNameAndOrder.Count; index++)
                    {
                        _listNameAndOrder[index].Order = index + 1;
                    }//以防Order值出现不连续的情況，这样改变来确定值
                    for (var index = 0; index < _listNameAndOrder.Count; index++)
                    {
                        // Each column is configured separately so that an OldName missing from the
                        // grid only skips that entry; its exception is swallowed and the rest
                        // still apply.
                        try
                        {
                            m_showSelectData.Columns[_listNameAndOrder[index].OldName].DividerWidth = 0;
                            m_showSelectData.Columns[_listNameAndOrder[index].OldName].HeaderText = _listNameAndOrder[index].NewName;
                            m_showSelectData.Columns[_listNameAndOrder[index].OldName].SortMode = DataGridViewColumnSortMode.NotSortable;
                            m_showSelectData.Columns[_listNameAndOrder[index].OldName].Visible = true;
                            // A width of zero or less keeps the grid's own column width.
                            if (u_ListNameAndOrder[index].Width > 0)
                            {
                                m_showSelectData.Columns[_listNameAndOrder[index].OldName].Width = _listNameAndOrder[index].Width;                        
                            }
                        }
                        catch (Exception)
                        {
                            //文件结构不符时，会报异常
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 获得字符串中每个汉字的首字母
        /// </summary>
        /// <param name="hz">字符串，可能包括汉字和ASCLL码表其它字符</param>
        /// <returns>首字母字符串</returns>
        public string GetFirstLetter(string hz)
        {
            //以下为二级汉字的首写字母表。
            string strChr = "CJWGNSPGCGNESYPBTYYZDXYKYGTDJNNJQMBSGZSCYJSYYQPGKBZGYCYWJKGKLJSWKPJQHYTWDDZLSGMRYPYWWCCKZNKYDGTTNGJEYKKZYTCJNMCYLQLYPYQFQRPZSLWBTGKJFYXJWZLTBNCXJJJJZXDTTSQZYCDXXHGCKBPHFFSSWYBGMXLPBYLLLHLXSPZMYJHSOJNGHDZQYKLGJHSGQZHXQGKEZZWYSCSCJXYEYXADZPMDSSMZJZQJYZCDJZWQJBDZBXGZNZCPWHKXHQKMWFBPBYDTJZZKQHYLYGXFPTYJYYZPSZLFCHMQSHGMXXSXJJSDCSBBQBEFSJYHWWGZKPYLQBGLDLCCTNMAYDDKSSNGYCSGXLYZAYBNPTSDKDYLHGYMYLCXPYCJNDQJWXQXFYYFJLEJBZRXCCQWQQSBNKYMGPLBMJRQCFLNYMYQMSQTRBCJTHZTQFRXQHXMJJCJLXQGJMSHZKBSWYEMYLTXFSYDSGLYCJQXSJNQBSCTYHBFTDCYZDJWYGHQFRXWCKQKXEBPTLPXJZSRMEBWHJLBJSLYYSMDXLCLQKXLHXJRZJMFQHXHWYWSBHTRXXGLHQHFNMNYKLDYXZPWLGGTMTCFPAJJZYLJTYANJGBJPLQGDZYQYAXBKYSECJSZNSLYZHZXLZCGHPXZHZNYTDSBCJKDLZAYFMYDLEBBGQYZKXGLDNDNYSKJSHDLYXBCGHXYPKDJMMZNGMMCLGWZSZXZJFZNMLZZTHCSYDBDLLSCDDNLKJYKJSYCJLKOHQASDKNHCSGANHDAASHTCPLCPQYBSDMPJLPCJOQLCDHJJYSPRCHNWJNLHLYYQYYWZPTCZGWWMZFFJQQQQYXACLBHKDJXDGMMYDJXZLLSYGXGKJRYWZWYCLZMSSJZLDBYDCFCXYHLXCHYZJQSFQAGMNYXPFRKSSBJLYXYSYGLNSCMHCWWMNZJJLXXHCHSYDSTTXRYCYXBYHCSMXJSZNPWGPXXTAYBGAJCXLYSDCCWZOCWKCCSBNHCPDYZNFCYYTYCKXKYBSQKKYTQQXFCWCHCYKELZQBSQYJQCCLMTHSYWHMKTLKJLYCXWHEQQHTQHZPQSQSCFYMMDMGBWHWLGSSLYSDLMLXPTHMJHWLJZYHZJXHTXJLHXRSWLWZJCBXMHZQXSDZPMGFCSGLSXYMJSHXPJXWMYQKSMYPLRTHBXFTPMHYXLCHLHLZYLXGSSSSTCLSLDCLRPBHZHXYYFHBBGDMYCNQQWLQHJJZYWJZYEJJDHPBLQXTQKWHLCHQXAGTLXLJXMSLXHTZKZJECXJCJNMFBYCSFYWYBJZGNYSDZSQYRSLJPCLPWXSDWEJBJCBCNAYTWGMPAPCLYQPCLZXSBNMSGGFNZJJBZSFZYNDXHPLQKZCZWALSBCCJXJYZGWKYPSGXFZFCDKHJGXDLQFSGDSLQWZKXTMHSBGZMJZRGLYJBPMLMSXLZJQQHZYJCZYDJWBMJKLDDPMJEGXYHYLXHLQYQHKYCWCJMYYXNATJHYCCXZPCQLBZWWYTWBQCMLPMYRJCCCXFPZNZZLJPLXXYZTZLGDLDCKLYRZZGQTGJHHHJLJAXFGFJZSLCFDQZLCLGJDJCSNCLLJPJQDCCLCJXMYZFTSXGCGSBRZXJQQCTZHGYQTJQQLZXJYLYLBCYAMCSTYLPDJBYREGKLZYZHLYSZQLZNWCZCLLWJQJJJKDGJZOLBBZPPGLGHTGZXYGHZMYCNQSYCYHBHGXKAMTXYXNBSKYZZGJZLQJDFCJXDYGJQJJPMGWGJJJPKQSBGBMMCJSSCLPQPDXCDYYKYFCJDDYYGYWRHJRTGZNYQLDKLJSZZGZQZJGDYKSHPZMTLCPWNJAFYZDJCNMWESCYGLBTZCGMSSLLYXQSXSBSJSBBSGGHFJLWPMZJNLYYWDQSHZXTYYWHMCYHYWDBXBTLMSYYYFSXJCSDXXLHJHFSSXZQHFZMZCZTQCXZXRTTDJHNNYZQQMNQDMMGYYDXMJGDHCDYZBFFALLZTDLTFXMXQZDNGWQDBDCZJDXBZGSQQDDJCMBKZFFXMKDMDSYYSZCMLJDSYNSPRSKMKMPCKLGDBQTFZSWTFGGLYPLLJZHGJJGYPZLTCSMCNBTJBQFKTHBYZGKPBBYMTTSSXTBNPDKLEYCJNYCDYKZDDHQHSDZSCTARLLTKZLGECLLKJLQJAQNBDKKGHPJTZQKSECSHALQFMMGJNLYJBBTMLYZXDCJPLDLPCQDHZYCBZSCZBZMSLJFLKRZJSNFRGJHXPDHYJYBZGDLQCSEZGXLBLGYXTWMABCHECMWYJYZLLJJYHLGBDJLSLYGKDZPZXJYYZLWCXSZFGWYYDLYHCLJSCMBJHBLYZLYCBLYDPDQYSXQZBYTDKYXJYYCNRJMDJGKLCLJBCTBJDDBBLBLCZQRPXJCGLZCSHLTOLJNMDDDLNGKAQHQHJGYKHEZNMSHRPHQQJCHGMFPRXHJGDYCHGHLYRZQLCYQJNZSQTKQJYMSZSWLCFQQQXYFGGYPTQWLMCRNFKKFSYYLQBMQAMMMYXCTPSHCPTXXZZSMPHPSHMCLMLDQFYQXSZYJDJJZZHQPDSZGLSTJBCKBXYQZJSGPSXQZQZRQTBDKYXZKHHGFLBCSMDLDGDZDBLZYYCXNNCSYBZBFGLZZXSWMSCCMQNJQSBDQSJTXXMBLTXZCLZSHZCXRQJGJYLXZFJPHYMZQQYDFQJJLZZNZJCDGZYGCTXMZYSCTLKPHTXHTLBJXJLXSCDQXCBBTJFQZFSLTJBTKQBXXJJLJCHCZDBZJDCZJDCPRNPQCJPFCZLCLZXZDMXMPHJSGZGSZZQJYLWTJPFSYASMCJBTZKYCWMYTCSJJLJCQLWZMALBXYFBPNLSFHTGJWEJJXXGLLJSTGSHJQLZFKCGNNDSZFDEQFHBSAQTGLLBXMMYGSZLDYDQMJJRGBJTKGDHGKBLQKBDMBYLXWCXYTTYBKMRTJZXQJBHLMHMJJZMQASLDCYXYQDLQCAFYWYXQHZ";
            // strValue lists characters handled by table lookup, and strChr holds the letter for
            // each at the same index; both strings must stay the same length and in step.
            string strValue = "亍丌兀丐廿卅丕亘丞鬲孬噩丨禺丿匕乇夭爻卮氐囟胤馗毓睾鼗丶亟鼐乜乩亓芈孛啬嘏仄厍厝厣厥厮靥赝匚叵匦匮匾赜卦卣刂刈刎刭刳刿剀剌剞剡剜蒯剽劂劁劐劓冂罔亻仃仉仂仨仡仫仞伛仳伢佤仵伥伧伉伫佞佧攸佚佝佟佗伲伽佶佴侑侉侃侏佾佻侪佼侬侔俦俨俪俅俚俣俜俑俟俸倩偌俳倬倏倮倭俾倜倌倥倨偾偃偕偈偎偬偻傥傧傩傺僖儆僭僬僦僮儇儋仝氽佘佥俎龠汆籴兮巽黉馘冁夔勹匍訇匐凫夙兕亠兖亳衮袤亵脔裒禀嬴蠃羸冫冱冽冼凇冖冢冥讠讦讧讪讴讵讷诂诃诋诏诎诒诓诔诖诘诙诜诟诠诤诨诩诮诰诳诶诹诼诿谀谂谄谇谌谏谑谒谔谕谖谙谛谘谝谟谠谡谥谧谪谫谮谯谲谳谵谶卩卺阝阢阡阱阪阽阼陂陉陔陟陧陬陲陴隈隍隗隰邗邛邝邙邬邡邴邳邶邺邸邰郏郅邾郐郄郇郓郦郢郜郗郛郫郯郾鄄鄢鄞鄣鄱鄯鄹酃酆刍奂劢劬劭劾哿勐勖勰叟燮矍廴凵凼鬯厶弁畚巯坌垩垡塾墼壅壑圩圬圪圳圹圮圯坜圻坂坩垅坫垆坼坻坨坭坶坳垭垤垌垲埏垧垴垓垠埕埘埚埙埒垸埴埯埸埤埝堋堍埽埭堀堞堙塄堠塥塬墁墉墚墀馨鼙懿艹艽艿芏芊芨芄芎芑芗芙芫芸芾芰苈苊苣芘芷芮苋苌苁芩芴芡芪芟苄苎芤苡茉苷苤茏茇苜苴苒苘茌苻苓茑茚茆茔茕苠苕茜荑荛荜茈莒茼茴茱莛荞茯荏荇荃荟荀茗荠茭茺茳荦荥荨茛荩荬荪荭荮莰荸莳莴莠莪莓莜莅荼莶莩荽莸荻莘莞莨莺莼菁萁菥菘堇萘萋菝菽菖萜萸萑萆菔菟萏萃菸菹菪菅菀萦菰菡葜葑葚葙葳蒇蒈葺蒉葸萼葆葩葶蒌蒎萱葭蓁蓍蓐蓦蒽蓓蓊蒿蒺蓠蒡蒹蒴蒗蓥蓣蔌甍蔸蓰蔹蔟蔺蕖蔻蓿蓼蕙蕈蕨蕤蕞蕺瞢蕃蕲蕻薤薨薇薏蕹薮薜薅薹薷薰藓藁藜藿蘧蘅蘩蘖蘼廾弈夼奁耷奕奚奘匏尢尥尬尴扌扪抟抻拊拚拗拮挢拶挹捋捃掭揶捱捺掎掴捭掬掊捩掮掼揲揸揠揿揄揞揎摒揆掾摅摁搋搛搠搌搦搡摞撄摭撖摺撷撸撙撺擀擐擗擤擢攉攥攮弋忒甙弑卟叱叽叩叨叻吒吖吆呋呒呓呔呖呃吡呗呙吣吲咂咔呷呱呤咚咛咄呶呦咝哐咭哂咴哒咧咦哓哔呲咣哕咻咿哌哙哚哜咩咪咤哝哏哞唛哧唠哽唔哳唢唣唏唑唧唪啧喏喵啉啭啁啕唿啐唼唷啖啵啶啷唳唰啜喋嗒喃喱喹喈喁喟啾嗖喑啻嗟喽喾喔喙嗪嗷嗉嘟嗑嗫嗬嗔嗦嗝嗄嗯嗥嗲嗳嗌嗍嗨嗵嗤辔嘞嘈嘌嘁嘤嘣嗾嘀嘧嘭噘嘹噗嘬噍噢噙噜噌噔嚆噤噱噫噻噼嚅嚓嚯囔囗囝囡囵囫囹囿圄圊圉圜帏帙帔帑帱帻帼帷幄幔幛幞幡岌屺岍岐岖岈岘岙岑岚岜岵岢岽岬岫岱岣峁岷峄峒峤峋峥崂崃崧崦崮崤崞崆崛嵘崾崴崽嵬嵛嵯嵝嵫嵋嵊嵩嵴嶂嶙嶝豳嶷巅彳彷徂徇徉後徕徙徜徨徭徵徼衢彡犭犰犴犷犸狃狁狎狍狒狨狯狩狲狴狷猁狳猃狺狻猗猓猡猊猞猝猕猢猹猥猬猸猱獐獍獗獠獬獯獾舛夥飧夤夂饣饧饨饩饪饫饬饴饷饽馀馄馇馊馍馐馑馓馔馕庀庑庋庖庥庠庹庵庾庳赓廒廑廛廨廪膺忄忉忖忏怃忮怄忡忤忾怅怆忪忭忸怙怵怦怛怏怍怩怫怊怿怡恸恹恻恺恂恪恽悖悚悭悝悃悒悌悛惬悻悱惝惘惆惚悴愠愦愕愣惴愀愎愫慊慵憬憔憧憷懔懵忝隳闩闫闱闳闵闶闼闾阃阄阆阈阊阋阌阍阏阒阕阖阗阙阚丬爿戕氵汔汜汊沣沅沐沔沌汨汩汴汶沆沩泐泔沭泷泸泱泗沲泠泖泺泫泮沱泓泯泾洹洧洌浃浈洇洄洙洎洫浍洮洵洚浏浒浔洳涑浯涞涠浞涓涔浜浠浼浣渚淇淅淞渎涿淠渑淦淝淙渖涫渌涮渫湮湎湫溲湟溆湓湔渲渥湄滟溱溘滠漭滢溥溧溽溻溷滗溴滏溏滂溟潢潆潇漤漕滹漯漶潋潴漪漉漩澉澍澌潸潲潼潺濑濉澧澹澶濂濡濮濞濠濯瀚瀣瀛瀹瀵灏灞宀宄宕宓宥宸甯骞搴寤寮褰寰蹇謇辶迓迕迥迮迤迩迦迳迨逅逄逋逦逑逍逖逡逵逶逭逯遄遑遒遐遨遘遢遛暹遴遽邂邈邃邋彐彗彖彘尻咫屐屙孱屣屦羼弪弩弭艴弼鬻屮妁妃妍妩妪妣妗姊妫妞妤姒妲妯姗妾娅娆姝娈姣姘姹娌娉娲娴娑娣娓婀婧婊婕娼婢婵胬媪媛婷婺媾嫫媲嫒嫔媸嫠嫣嫱嫖嫦嫘嫜嬉嬗嬖嬲嬷孀尕尜孚孥孳孑孓孢驵驷驸驺驿驽骀骁骅骈骊骐骒骓骖骘骛骜骝骟骠骢骣骥骧纟纡纣纥纨纩纭纰纾绀绁绂绉绋绌绐绔绗绛绠绡绨绫绮绯绱绲缍绶绺绻绾缁缂缃缇缈缋缌缏缑缒缗缙缜缛缟缡缢缣缤缥缦缧缪缫缬缭缯缰缱缲缳缵幺畿巛甾邕玎玑玮玢玟珏珂珑玷玳珀珉珈珥珙顼琊珩珧珞玺珲琏琪瑛琦琥琨琰琮琬琛琚瑁瑜瑗瑕瑙瑷瑭瑾璜璎璀璁璇璋璞璨璩璐璧瓒璺韪韫韬杌杓杞杈杩枥枇杪杳枘枧杵枨枞枭枋杷杼柰栉柘栊柩枰栌柙枵柚枳柝栀柃枸柢栎柁柽栲栳桠桡桎桢桄桤梃栝桕桦桁桧桀栾桊桉栩梵梏桴桷梓桫棂楮棼椟椠棹椤棰椋椁楗棣椐楱椹楠楂楝榄楫榀榘楸椴槌榇榈槎榉楦楣楹榛榧榻榫榭槔榱槁槊槟榕槠榍槿樯槭樗樘橥槲橄樾檠橐橛樵檎橹樽樨橘橼檑檐檩檗檫猷獒殁殂殇殄殒殓殍殚殛殡殪轫轭轱轲轳轵轶轸轷轹轺轼轾辁辂辄辇辋辍辎辏辘辚軎戋戗戛戟戢戡戥戤戬臧瓯瓴瓿甏甑甓攴旮旯旰昊昙杲昃昕昀炅曷昝昴昱昶昵耆晟晔晁晏晖晡晗晷暄暌暧暝暾曛曜曦曩贲贳贶贻贽赀赅赆赈赉赇赍赕赙觇觊觋觌觎觏觐觑牮犟牝牦牯牾牿犄犋犍犏犒挈挲掰搿擘耄毪毳毽毵毹氅氇氆氍氕氘氙氚氡氩氤氪氲攵敕敫牍牒牖爰虢刖肟肜肓肼朊肽肱肫肭肴肷胧胨胩胪胛胂胄胙胍胗朐胝胫胱胴胭脍脎胲胼朕脒豚脶脞脬脘脲腈腌腓腴腙腚腱腠腩腼腽腭腧塍媵膈膂膑滕膣膪臌朦臊膻臁膦欤欷欹歃歆歙飑飒飓飕飙飚殳彀毂觳斐齑斓於旆旄旃旌旎旒旖炀炜炖炝炻烀炷炫炱烨烊焐焓焖焯焱煳煜煨煅煲煊煸煺熘熳熵熨熠燠燔燧燹爝爨灬焘煦熹戾戽扃扈扉礻祀祆祉祛祜祓祚祢祗祠祯祧祺禅禊禚禧禳忑忐怼恝恚恧恁恙恣悫愆愍慝憩憝懋懑戆肀聿沓泶淼矶矸砀砉砗砘砑斫砭砜砝砹砺砻砟砼砥砬砣砩硎硭硖硗砦硐硇硌硪碛碓碚碇碜碡碣碲碹碥磔磙磉磬磲礅磴礓礤礞礴龛黹黻黼盱眄眍盹眇眈眚眢眙眭眦眵眸睐睑睇睃睚睨睢睥睿瞍睽瞀瞌瞑瞟瞠瞰瞵瞽町畀畎畋畈畛畲畹疃罘罡罟詈罨罴罱罹羁罾盍盥蠲钅钆钇钋钊钌钍钏钐钔钗钕钚钛钜钣钤钫钪钭钬钯钰钲钴钶钷钸钹钺钼钽钿铄铈铉铊铋铌铍铎铐铑铒铕铖铗铙铘铛铞铟铠铢铤铥铧铨铪铩铫铮铯铳铴铵铷铹铼铽铿锃锂锆锇锉锊锍锎锏锒锓锔锕锖锘锛锝锞锟锢锪锫锩锬锱锲锴锶锷锸锼锾锿镂锵镄镅镆镉镌镎镏镒镓镔镖镗镘镙镛镞镟镝镡镢镤镥镦镧镨镩镪镫镬镯镱镲镳锺矧矬雉秕秭秣秫稆嵇稃稂稞稔稹稷穑黏馥穰皈皎皓皙皤瓞瓠甬鸠鸢鸨鸩鸪鸫鸬鸲鸱鸶鸸鸷鸹鸺鸾鹁鹂鹄鹆鹇鹈鹉鹋鹌鹎鹑鹕鹗鹚鹛鹜鹞鹣鹦鹧鹨鹩鹪鹫鹬鹱鹭鹳疒疔疖疠疝疬疣疳疴疸痄疱疰痃痂痖痍痣痨痦痤痫痧瘃痱痼痿瘐瘀瘅瘌瘗瘊瘥瘘瘕瘙瘛瘼瘢瘠癀瘭瘰瘿瘵癃瘾瘳癍癞癔癜癖癫癯翊竦穸穹窀窆窈窕窦窠窬窨窭窳衤衩衲衽衿袂裆袷袼裉裢裎裣裥裱褚裼裨裾裰褡褙褓褛褊褴褫褶襁襦疋胥皲皴矜耒耔耖耜耠耢耥耦耧耩耨耱耋耵聃聆聍聒聩聱覃顸颀颃颉颌颍颏颔颚颛颞颟颡颢颥颦虍虔虬虮虿虺虼虻蚨蚍蚋蚬蚝蚧蚣蚪蚓蚩蚶蛄蚵蛎蚰蚺蚱蚯蛉蛏蚴蛩蛱蛲蛭蛳蛐蜓蛞蛴蛟蛘蛑蜃蜇蛸蜈蜊蜍蜉蜣蜻蜞蜥蜮蜚蜾蝈蜴蜱蜩蜷蜿螂蜢蝽蝾蝻蝠蝰蝌蝮螋蝓蝣蝼蝤蝙蝥螓螯螨蟒蟆螈螅螭螗螃螫蟥螬螵螳蟋蟓螽蟑蟀蟊蟛蟪蟠蟮蠖蠓蟾蠊蠛蠡蠹蠼缶罂罄罅舐竺竽笈笃笄笕笊笫笏筇笸笪笙笮笱笠笥笤笳笾笞筘筚筅筵筌筝筠筮筻筢筲筱箐箦箧箸箬箝箨箅箪箜箢箫箴篑篁篌篝篚篥篦篪簌篾篼簏簖簋簟簪簦簸籁籀臾舁舂舄臬衄舡舢舣舭舯舨舫舸舻舳舴舾艄艉艋艏艚艟艨衾袅袈裘裟襞羝羟羧羯羰羲籼敉粑粝粜粞粢粲粼粽糁糇糌糍糈糅糗糨艮暨羿翎翕翥翡翦翩翮翳糸絷綦綮繇纛麸麴赳趄趔趑趱赧赭豇豉酊酐酎酏酤酢酡酰酩酯酽酾酲酴酹醌醅醐醍醑醢醣醪醭醮醯醵醴醺豕鹾趸跫踅蹙蹩趵趿趼趺跄跖跗跚跞跎跏跛跆跬跷跸跣跹跻跤踉跽踔踝踟踬踮踣踯踺蹀踹踵踽踱蹉蹁蹂蹑蹒蹊蹰蹶蹼蹯蹴躅躏躔躐躜躞豸貂貊貅貘貔斛觖觞觚觜觥觫觯訾謦靓雩雳雯霆霁霈霏霎霪霭霰霾龀龃龅龆龇龈龉龊龌黾鼋鼍隹隼隽雎雒瞿雠銎銮鋈錾鍪鏊鎏鐾鑫鱿鲂鲅鲆鲇鲈稣鲋鲎鲐鲑鲒鲔鲕鲚鲛鲞鲟鲠鲡鲢鲣鲥鲦鲧鲨鲩鲫鲭鲮鲰鲱鲲鲳鲴鲵鲶鲷鲺鲻鲼鲽鳄鳅鳆鳇鳊鳋鳌鳍鳎鳏鳐鳓鳔鳕鳗鳘鳙鳜鳝鳟鳢靼鞅鞑鞒鞔鞯鞫鞣鞲鞴骱骰骷鹘骶骺骼髁髀髅髂髋髌髑魅魃魇魉魈魍魑飨餍餮饕饔髟髡髦髯髫髻髭髹鬈鬏鬓鬟鬣麽麾縻麂麇麈麋麒鏖麝麟黛黜黝黠黟黢黩黧黥黪黯鼢鼬鼯鼹鼷鼽鼾齄";
            byte[] ZW = new byte[2];
            string _pinyin = "";
            // Each character is classified by the first byte of its encoding in the system default
            // code page, Encoding.Default.
            for (int i = 0; i < hz.Length; i++)
            {
                ZW = System.Text.Encoding.Default.GetBytes(hz[i].ToString());
                if (ZW[0] < 176)
                {
                    // Characters whose first byte is below 176, such as ASCII letters and digits,
                    // are copied unchanged.
                    _pinyin += hz[i];
                }
                else if (ZW[0] >= 176 && ZW[0] <= 215)
                {
                    // For first bytes 176 to 215 the letter is chosen by culture-sensitive
                    // CompareTo against a descending chain of boundary characters: the first
                    // boundary the character sorts at or after supplies the letter, and a
                    // character below every boundary adds nothing.
                    if (hz[i].ToString().CompareTo("匝") >= 0)
                    {
                        _pinyin += "z";
                    }
                    else if (hz[i].ToString().CompareTo("压") >= 0)
                    {
                        _pinyin += "y";
                    }
                    else if (hz[i].ToString().CompareTo("昔") >= 0)
                    {
                        _pinyin += "x";
                    }
                    else if (hz[i].ToString().CompareTo("挖") >= 0)
                    {
                        _pinyin += "w";
                    }
                    else if (hz[i].ToString().CompareTo("塌") >= 0)
                    {
                        _pinyin += "t";
                    }
                    else if (hz[i].ToString().CompareTo("撒") >= 0)
                    {
                        _pinyin += "s";
                    }
                    else if (hz[i].ToString().CompareTo("然") >= 0)
                    {
                        _pinyin += "r";
                    }
                    else if (hz[i].ToString().CompareTo("期") >= 0)
                    {
                        _pinyin += "q";
                    }
                    else if (hz[i].ToString().CompareTo("啪") >= 0)
                    {
                        _pinyin += "p";
                    }
                    else if (hz[i].ToString().CompareTo("哦") >= 0)
                    {
                        _pinyin += "o";
                    }
                    else if (hz[i].ToString().CompareTo("拿") >= 0)
                    {
                        _pinyin += "n";
                    }
                    else if (hz[i].ToString().CompareTo("妈") >= 0)
                    {
                        _pinyin += "m";
                    }
                    else if (hz[i].ToString().CompareTo("垃") >= 0)
                    {
                        _pinyin += "l";
                    }
                    else if (hz[i].ToString().CompareTo("喀") >= 0)
                    {
                        _pinyin += "k";
                    }
                    else if (hz[i].ToString().CompareTo("击") >= 0)
                    {
                        _pinyin += "j";
                    }
                    else if (hz[i].ToString().CompareTo("哈") >= 0)
                    {
                        _pinyin += "h";
                    }
                    else if (hz[i].ToString().CompareTo("噶") >= 0)
                    {
                        _pinyin += "g";
                    }
                    else if (hz[i].ToString().CompareTo("发") >= 0)
                    {
                        _pinyin += "f";
                    }
                    else if (hz[i].ToString().CompareTo("蛾") >= 0)
                    {
                        _pinyin += "e";
                    }
                    else if (hz[i].ToString().CompareTo("搭") >= 0)
                    {
                        _pinyin += "d";
                    }
                    else if (hz[i].ToString().CompareTo("擦") >= 0)
                    {
                        _pinyin += "c";
                    }
                    else if (hz[i].ToString().CompareTo("芭") >= 0)
                    {
                        _pinyin += "b";
                    }
                    else if (hz[i].ToString().CompareTo("啊") >= 0)
                    {
                        _pinyin += "a";
                    }
                    else if (hz[i].ToString().CompareTo("阿") >= 0)
                    {
                        _pinyin += "a";
                    }
                }
                else if (ZW[0] >= 215)
                {
                    // First bytes above 215 reach this branch, since 215 is caught by the previous
                    // one; a character found in strValue takes the letter at the same index in
                    // strChr, and any other is copied as is.
                    int letterIndex = strValue.IndexOf(hz[i].ToString(), 0);
                    if (letterIndex >= 0)
                    {
                        _pinyin += strChr.Substring(letterIndex, 1);
                    }
                    else
                    {
                        _pinyin += hz[i];
                    }
                }
            }
            // Upper-casing makes both ASCII input and the looked-up letters uniform, e.g. "ab"
            // becomes "AB".
            return _pinyin.ToUpper();
        }

        /// <summary>
        /// 按键处理，上下键切换选中行，回车键选择值
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Any key press is treated as user input, so the text change it causes re-filters the
            // grid.
            m_selected = false;
            base.OnKeyDown(e);
            // Navigation and Enter only act when the grid has a selected row; with an empty or
            // unselected grid the keys fall through to the TextBox.
            if (m_showSelectData != null && m_showSelectData.SelectedRows.Count > 0)
            {
                if (e.KeyCode == Keys.Up)
                {
                    int currentIndex = m_showSelectData.SelectedRows[0].Index;
                    // Movement stops at the first and last rows instead of wrapping.
                    if (currentIndex - 1 >= 0)
                    {
                        m_showSelectData.Rows[currentIndex].Selected = false;
                        m_showSelectData.Rows[currentIndex - 1].Selected = true;
                    }
                    // Keeps the caret at the end of the text after the Up key.
                    this.SelectionStart = this.TextLength + 1;
                }
                if (e.KeyCode == Keys.Down)
                {
                    int currentIndex = m_showSelectData.SelectedRows[0].Index;
                    if (currentIndex + 1 < m_showSelectData.Rows.Count)
                    {
                        m_showSelectData.Rows[currentIndex].Selected = false;
                        m_showSelectData.Rows[currentIndex + 1].Selected = true;
                    }
                    this.SelectionStart = this.TextLength + 1;
                }
                if (e.KeyCode == Keys.Enter)
                {
                    // Packs every column of the selected row, hidden ones and the helper pinyin
                    // column included, with null cell values turned into empty strings; the same
                    // packing is done for a mouse click in m_showSelectData_CellClick.
                    int selectedIndex = m_showSelectData.SelectedRows[0].Index;
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    DataGridViewRow dr = m_showSelectData.Rows[selectedIndex];
                    for (int i = 0; i < dr.Cells.Count; i++)
                    {
                        dict.Add(m_showSelectData.Columns[i].Name,
                            dr.Cells[i].Value != null ? dr.Cells[i].Value.ToString() : "");
                    }
                    // The panel is hidden before the event is raised, so a handler sees the pop-up
                    // already closed.
                    m_form.Visible = false;
                    OnSelectDataEvent(new SelectDataEventArgs(dict));
                }
            }
        }

        /// <summary>
        /// 文本框离开时，若焦点不在弹出框上，则隐藏弹出框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Moving focus into the grid keeps the pop-up open so a row can be clicked; any other
            // destination closes it.
            if (!m_showSelectData.Focused)
            {
                m_form.Visible = false;
            }
        }

        /// <summary>
        /// 点击选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_showSelectData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //判断是否只控制行单击
            if (e.RowIndex >= 0)
            {
                // A row index below zero means the column header was clicked, which does not
                // select anything.
                Dictionary<string, string> dict = new Dictionary<string, string>();
                DataGridViewRow dr = m_showSelectData.Rows[e.RowIndex];
                for (int i = 0; i < dr.Cells.Count; i++)
                {
                    dict.Add(m_showSelectData.Columns[i].Name,
                        dr.Cells[i].Value != null ? dr.Cells[i].Value.ToString() : "");
                }
                m_form.Visible = false;
                OnSelectDataEvent(new SelectDataEventArgs(dict));
            }

        }

        /// <summary>
        /// 获取最上一级控件
        /// </summary>
        /// <returns></returns>
        private Control GetRootParentControl(Control c)
        {
            // Walks Parent links up to the topmost ancestor, normally the form; a control with no
            // parent returns itself.
            if (c.Parent != null)//判断是否为主控件
            {
                c = c.Parent;
                c = this.GetRootParentControl(c);
            }
            return c;
        }

        /// <summary>
        /// 获得文本框的坐标信息，并进行坐标转换，获得文本框相对于主控件的坐标值
        /// 采用递归方法，最终获得坐标值
        /// </summary>
        /// <returns></returns>
        private Point GetControlPointWithRootParent(Control c, Point p)
        {
            // Adds each control's Location while climbing, stopping before the root, so the sum is
            // a position in the root's client area; e.g. a box at (10,20) in a panel at (5,5) on a
            // form gives (15,25).
            if (c.Parent != null)
            {
                p.X = p.X + c.Location.X;
                p.Y = p.Y + c.Location.Y;
                c = c.Parent;
                p = this.GetControlPointWithRootParent(c, p);
            }
            return p;
        }

        /// <summary>
        /// 将非DataTable转换为DataTable类型的数据
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private DataTable GetDateTable(object o)
        {

            // Expects an IList whose runtime type is generic with the element type as its first
            // type argument; a non-list input fails the cast and a non-generic type fails at the
            // type-argument index.
            DataTable dt = new DataTable();
            var objList = (System.Collections.IList)o;
            var propList = new List<PropertyInfo>();
            Type objType = o.GetType();
            Type objTypeDefinition = objType.GetGenericArguments()[0];

            // One column per public property of the element type, all columns created untyped
            // (strings).
            PropertyInfo[] allObjProperties = objTypeDefinition.GetProperties();//获取属性
            Array.ForEach(allObjProperties, p =>
            {
                propList.Add(p);
                dt.Columns.Add(p.Name);
            });

            BindingFlags flag = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty;
            foreach (var o1 in objList)
            {
                var r = dt.NewRow();
                foreach (PropertyInfo p in propList)
                {
                    // Reads each property by reflection on the element's actual type; null values
                    // are stored as DBNull.
                    var value = o1.GetType().InvokeMember(p.Name,
                         flag, null, o1, null);
                   p.GetValue(o1, null);
                    r[p.Name] = value ?? DBNull.Value;

                }

                dt.Rows.Add(r);
            }
            // The helper column is added only when the main search column exists, matching the
            // check OnTextChanged makes before filtering on it.
            if (!String.IsNullOrEmpty(u_RelevanceName) && dt.Columns.Contains(u_RelevanceName) && !dt.Columns.Contains("showSelectDataOtherRow"))
            {
                dt.Columns.Add("showSelectDataOtherRow");//增加一个关联字段，用于按拼音首字母搜索
            }
            for (int index = 0; index < dt.Rows.Count; index++)
            {
                //增加的关联字段赋值为拼音首字母。
                if (!String.IsNullOrEmpty(u_RelevanceName) && dt.Columns[u_RelevanceName] != null)
                {       
                 var obj = dt.Rows[index][u_RelevanceName];

                 // Stores the initials of the main search column for pinyin matching; DBNull
                 // becomes an empty string through ToString.
                 dt.Rows[index]["showSelectDataOtherRow"] = GetFirstLetter(obj == null ? "" : obj.ToString());
                }
            }
            return dt;
        }


        /// <summary>
        /// Pop-up width in pixels; the panel width is set only through this setter.
        /// </summary>
        [Description("弹出框的宽度"), DefaultValue(100)]
        public int u_DataGridViewWidth
        {
            get
            {
                return _dataGridViewWidth;
            }
            set
            {
                _dataGridViewWidth = value;
                if (m_form != null)
                {
                    m_form.Width = _dataGridViewWidth;
                }
            }
        }

        /// <summary>
        /// Pop-up height in pixels; the constructor applies the default to the panel.
        /// </summary>
        [Description("弹出框的高度"), DefaultValue(50)]
        public int u_DataGridViewHeight
        {
            get
            {
                return _dataGridViewHeight;

            }
            set
            {
                _dataGridViewHeight = value;
                if (m_form != null)
                {
                    m_form.Height = _dataGridViewHeight;
                }
            }
        }

        public object u_ViewData
        {
            get
            {
                return _uviewData;
            }
            set
            {
                // Assigning null keeps the previous table and grid contents.
                _uviewData = value;
                if (_uviewData != null)
                {
                    //转换为DataTable
                    m_dt = this.GetDateTable(_uviewData);
                    m_showSelectData.DataSource = m_dt;
                    //获得父控件
                    if (!GetRootParentControl(this).Controls.Contains(m_form))
                    {
                        GetRootParentControl(this).Controls.Add(m_form);
                    }
                    //根据文本框位置设置Panel位置
                    Point p = GetControlPointWithRootParent(this, new Point(0, 0));
                    m_form.Left = p.X;
                    // Places the panel's top edge directly beneath the text box.
                    m_form.Top = p.Y + (this).Height;
                    m_form.BringToFront();
                    m_form.BackColor = Color.White;
                    m_form.BorderStyle = BorderStyle.FixedSingle;
                    m_showSelectData.Visible = true;

                }
            }
        }

        /// <summary>
        /// Column layout entries mapping an OldName data column to a header NewName, an Order and a
        /// Width; they take effect on the first user text change.
        /// </summary>
        public IList<GridColumnsStyleModel> u_ListNameAndOrder
        {
            get
            {
                return _listNameAndOrder;
            }
            set
            {
                _listNameAndOrder = value;
            }
        }

        /// <summary>
        /// Main search column; it also drives the pinyin-initials helper column when u_isSpell is
        /// on.
        /// </summary>
        [Description("搜索的关联字段名称")]
        public String u_RelevanceName { get; set; }

        /// <summary>
        /// Additional columns matched with plain LIKE, without pinyin matching.
        /// </summary>
        [Description("搜索的其他关联字段名称")]
        public String[] u_OtherRelevanceNames { get; set; }

        /// <summary>
        /// When true and the main search column exists, the filter also matches the typed text's
        /// initials against the helper pinyin column.
        /// </summary>
        [Description("是否支持拼音首字母查找"),DefaultValue(true)]
        public bool u_isSpell { get; set; }



        #endregion
    }
}
