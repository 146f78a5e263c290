/*
 * Settings window that translates its own captions, lists the blacklist and macro XML files in the
 * Settings folder beside the executable, and lets each file be loaded into one of four property
 * grids for editing. The constructor runs InitializeComponent, RefreshLanguage and LoadSetting in
 * that order, then fills the file list and gives each grid a fresh MyMacro. ButtonLoadFile picks
 * the grid through MacroGrid, deserializes the chosen file into it and records the full path in
 * the grid's Tag. SaveSetting later writes back every grid carrying such a path and then saves the
 * held wManagerSetting. Saving runs from ButtonSave and from GeneralSettingsClosing.
 */
using System;
using System.Drawing;
using robotManager.Helpful;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace wManager
{
    public partial class GeneralSettings : Form
    {
        private System.ComponentModel.IContainer components;
        private Button _akidabo;
        private Button _gadeugiewata;
        private Button _awiqusijou;
        /// <summary>
        /// Shows the full caption of a control whose translated text is wider than the control, as
        /// decided in toolTipInformation.
        /// </summary>
        private ToolTip _foixahoakiola;
        private PictureBox _waemoemujued;
        private TabPage _heasaxikif;
        private Label _ruxaugehoep;
        private CheckBox _imuokaudedeweu;
        private Label _soxinoaximima;
        private NumericUpDown _reoti;
        private Label _iqoejuogukuekaDuehiovuo;
        private NumericUpDown _jiokefeobedie;
        private Label _mutuasoloapo;
        private LinkLabel _uhoebUtiuro;
        private LinkLabel _ovuasFeiwaimui;
        private LinkLabel _opiakeNul;
        private NumericUpDown _neikaeUsuacehir;
        private Label _omoufo;
        private TabPage _qeqoheoroete;
        private Panel _xuopajeulaviu;
        private Label _abuobatXeofoici;
        private Label _beawoaviHae;
        /// <summary>
        /// First of the four property grids; MacroGrid pairs internalblacklist.xml with this one,
        /// blackout.xml with _ugaxekeviekabeQevu, macro.xml with _ipauhuilipubea and macro2.xml
        /// with _geoqijinUjiotueAkiliuf.
        /// </summary>
        private PropertyGrid _ecuidotAmeus;
        private Label _imuqiegeimovueIr;
        private PropertyGrid _ugaxekeviekabeQevu;
        private Label _heovepueWu;
        private PropertyGrid _ipauhuilipubea;
        private PropertyGrid _geoqijinUjiotueAkiliuf;
        private TabPage _eqoalukalipebi;
        private CheckBox _upojicel;
        private Label _idopoa;
        private NumericUpDown _cojaumOkoaqautu;
        private Label _wouriciGajita;
        private NumericUpDown _toruegoinuAnauq;
        private Label _qavouriuw;
        private CheckBox _velukubi;
        private Button _bikasUd;
        private CheckBox _erielusu;
        private Label _jeqowaevofu;
        private NumericUpDown _meolualeviav;
        private Label _ekirugiewoenak;
        private CheckBox _cumaicaufUbioheif;
        private CheckBox _soajiheicuIneadu;
        private Label _buapaicaodemueIki;
        private Label _nuhuohuvuitaelAcagauweo;
        private CheckBox _eqaboexocaijaNodiji;
        private Label _miucu;
        private Label _paenicomuewail;
        private Label _wilorifuavakuiCao;
        private Label _ihinuijeaneoguIqob;
        private Label _coiriuxiotu;
        private CheckBox _asofuExa;
        private Label _uconaxojuekiseOniohera;
        private CheckBox _ciomoufejewe;
        private Label _hiquivuaQu;
        private Label _wifahakecadEj;
        private CheckBox _ivokesotiaka;
        private CheckBox _muohuhuebuSijiqev;
        private NumericUpDown _xetefabeKaejoju;
        private Label _okeanu;
        private NumericUpDown _nakitueh;
        private Label _luvifapinerao;
        private NumericUpDown _gipoeveujur;
        private Label _peituibouReajuete;
        private NumericUpDown _saijeaw;
        private Label _apewi;
        private Label _ulaecisu;
        private CheckBox _odolabamicoafoOl;
        private TabPage _omanihiji;
        private Label _saihojeomauj;
        private CheckBox _viohuatoerIpaevuico;
        private TextBox _xefed;
        private TextBox _cunojoveuxUmocuij;
        private TextBox _deqohu;
        private TextBox _ojoabepiem;
        private Label _idihoajApibe;
        private Label _xepawiwukaul;
        private CheckBox _uvidoudegodoix;
        private CheckBox _ohisoenuqeutIv;
        private CheckBox _omeanojeupi;
        private CheckBox _suquji;
        private CheckBox _uducoiheicuruiEceqafo;
        private Label _buvetebeufiuwu;
        private Label _miohotaiIbeIlai;
        private CheckBox _adoiqo;
        private Label _elaitutecicu;
        private TabPage _jaosusuelomoic;
        private Label _kaiqiudiqumu;
        private NumericUpDown _naebirog;
        private CheckBox _raowudenuomoAdeo;
        private Label _inialiejewHuoxo;
        private CheckBox _ocaulivuquitAheceudo;
        private TextBox _axoimeufodefu;
        private TextBox _qeceiruerQioroedUvualeug;
        private Label _exiawianiavGiece;
        private CheckBox _ihauwanoekuek;
        private CheckBox _otanaisuanei;
        private CheckBox _uricirowuJidodeo;
        private CheckBox _ecoleukoeno;
        private CheckBox _sifiemueMao;
        private Label _kausuadebeigBiegiXapuax;
        private CheckBox _eloapafiocoGubeo;
        private Label _biosoepeoraeduQoliavien;
        private CheckBox _aleakauviageubTuka;
        private NumericUpDown _ediutaheugis;
        private Label _miaforurutui;
        private NumericUpDown _iraumifa;
        private Label _houtagExuiNuoriseu;
        private Label _jiemi;
        private TabPage _avoboCeawaq;
        private TextBox _ucohenuoveh;
        private TextBox _gukuaUcuhiera;
        private TextBox _obiluiVauqeikon;
        private Label _egovoqaig;
        private Label _ocafal;
        private CheckBox _ixabi;
        private Label _wetuduhalu;
        private Label _ewoidurebinaiGicavap;
        private TabPage _elauhepaehefaUvame;
        private Label _ceotegowekudafIdexua;
        private CheckBox _oliamaepeqo;
        private Label _ovoewoxixueteVu;
        private CheckBox _emegew;
        private Label _feune;
        private CheckBox _ruasuisuobucemXeag;
        private Label _jeudoikiTanow;
        private CheckBox _enixoaw;
        private Label _goviesagaupe;
        private TextBox _ofojoewabau;
        private TextBox _doegocaopuvih;
        private TextBox _ulonovaqihacom;
        private TextBox _raoluqaweab;
        private Label _ogibaweixohEmahiceabOviberiki;
        private CheckBox _titudowuaxarumEcafaUpoihoa;
        private NumericUpDown _kiagocihue;
        private Label _ifologiasiOdiofuafa;
        private Label _mouhomufouh;
        private CheckBox _upealieruomes;
        private Label _uxualeg;
        private Label _qiahab;
        private CheckBox _igoeqemeajeu;
        private NumericUpDown _ihubeobuipoa;
        private Label _ivujeleare;
        private Label _ucasodaq;
        private CheckBox _apari;
        private Label _xaenoinaiwaUkei;
        private Label _ateidi;
        private CheckBox _xosugaluluhMegie;
        private Label _ufeijaeqej;
        private Label _vuiriefaeru;
        private CheckBox _suecui;
        private Label _opiwidu;
        private CheckBox _odaxojo;
        private NumericUpDown _riguwueroaqo;
        private Label _afaorifabuaqoBoahiqox;
        private NumericUpDown _unounau;
        private Label _tutuosucauPuam;
        private Label _daecowaBoadugi;
        private CheckBox _baeboveifuvax;
        private Label _asokuoqunaofi;
        private CheckBox _vibucexixeteFumoxeqal;
        private Label _usifejeihaejaAxukeq;
        private CheckBox _cuacoilaipi;
        private Label _arureonouf;
        private CheckBox _vueneu;
        private NumericUpDown _elofaIkihe;
        private Label _opuaqebiqoubuj;
        private Label _uvoakajabeAbiqu;
        private CheckBox _edopi;
        private TabPage _eviuhasuxoq;
        private Label _adawela;
        private Label _bautidaIri;
        private CheckBox _xepisiefe;
        private CheckBox _ufauwUmuo;
        private CheckBox _ikajekecehei;
        private Label _ufoluekiurek;
        private Label _ixunacaipiuxIwaloun;
        private NumericUpDown _isivuwoaxuxenEpafuboda;
        private TextBox _puotaenotoqieUxoev;
        private TextBox _kowoad;
        private Label _bojiraufuEhoutewoa;
        private Label _giutu;
        private Label _iqenow;
        private NumericUpDown _afeowixPugol;
        private Label _etoiqEguolamu;
        private TabPage _ocajoasamovGituxu;
        private Label _doepuh;
        private CheckBox _ipivuetah;
        private Label _tulamawouIjacano;
        private TextBox _qiujavikeinor;
        private TextBox _igeufilin;
        private TextBox _gevecoucupe;
        private Label _cefuoLoapiepeb;
        private Label _esauwe;
        private CheckBox _otaemuinokAwo;
        private NumericUpDown _fuojaEcekisiri;
        private Label _aroehaLiuhoihu;
        private Label _nociafebonuime;
        private Label _coqehexeabokNuaceupe;
        private Label _ihairihuoj;
        private CheckBox _edosiJexoegiw;
        private TabPage _alaxowum;
        private CheckBox _quliuheihoalouOf;
        private CheckBox _aminowaejaosak;
        private CheckBox _juafibIdopBid;
        private CheckBox _jiucoboacasojoDiru;
        private CheckBox _bunewiajufiJoxoaho;
        private CheckBox _toirohaimaveoIsawofoaImoigue;
        private CheckBox _oqaemiekacubOviulo;
        private Button _egucianeg;
        private CheckBox _xoiroaja;
        private CheckBox _ropialukoekiu;
        private Button _eboesowJoamikule;
        private CheckBox _icaxomoifuovEpu;
        private CheckBox _tatefiutuabisFutuloud;
        private CheckBox _mogaepeafiqoxe;
        private CheckBox _ecedesiIhioniv;
        private Label _igoadain;
        /// <summary>
        /// Holds the setting-file names found at startup; its Text is what ButtonLoadFile uses both
        /// to choose the grid and to build the path it opens.
        /// </summary>
        private ComboBox _giafiuxoavailAm;
        private Button _amekaqaudekea;
        private TabControl _peosiogeosuigo;
        private TabPage _acukemeokoebiu;
        private NumericUpDown _ariahobudopeakTeu;
        private Label _rikoh;
        private CheckBox _jaineumacifa;
        private CheckBox _edoaleijivoaxLeawemuwuOquluo;
        private CheckBox _umifagaiwakagUqiakeuc;
        private CheckBox _ujeofe;
        private TabPage _toeledoavau;
        private Label _uwaqavoi;
        private CheckBox _duhaojeimal;
        private NumericUpDown _pemierusurDauqit;
        private Label _epovaoweIwiagepa;
        private Label _taqenPakAmisaogui;
        private CheckBox _jakuojeinoa;
        private Label _ubitoeg;
        private CheckBox _atisisanixu;
        private Label _maepefogat;
        private CheckBox _ovautidugue;
        private NumericUpDown _oxiukIjeja;
        private Label _poiboxaAgoikueq;
        private CheckBox _ebuowiciak;
        private CheckBox _dobaudeukofoil;
        private CheckBox _iwaquixeuUde;
        private Label _ekauqovoirosex;
        private CheckBox _venoduxeoj;
        private GroupBox _otaogeatoquwov;
        private CheckBox _ahoisoifudaol;
        private CheckBox _idoukuvPuafewoeXivisoa;
        private CheckBox _leuhiku;
        private CheckBox _ixaiwaqoduor;
        private CheckBox _ipawe;
        /// <summary>
        /// Initial objects shown in the four grids, so each has something to edit before a file is
        /// loaded; ButtonLoadFile swaps a grid's object for the deserialized one. _myMacro2 sits in
        /// the grid MacroGrid uses for macro.xml and _myMacro3 in the one it uses for macro2.xml.
        /// </summary>
        private wManagerSetting.MyMacro _myMacroNoBlackList = new wManagerSetting.MyMacro();
        private wManagerSetting.MyMacro _myMacro = new wManagerSetting.MyMacro();
        private wManagerSetting.MyMacro _myMacro2 = new wManagerSetting.MyMacro();
        private wManagerSetting.MyMacro _myMacro3 = new wManagerSetting.MyMacro();

        public GeneralSettings()
        {
            // An exception in any step is logged and every later step is skipped; for example a
            // missing Settings folder makes GetFiles throw, so the list stays empty and the grids
            // get no objects.
            try
            {
                InitializeComponent();
                // Translation has to follow InitializeComponent because it walks the controls that
                // call creates; it also sets tooltips from the widths of the translated text.
                RefreshLanguage();
                LoadSetting(wManagerSetting.CurrentSetting);

                // List the blacklist and macro setting files.
                string[] files = System.IO.Directory.GetFiles(Application.StartupPath + "\\Settings\\", "*.xml");
                foreach (string name in files)
                {
                    // Matching ignores case, so "Blackout.XML" qualifies, and any name merely
                    // ending in these words, such as "mymacro.xml", is listed too. "macro2.xml"
                    // needs its own test because it does not end with "macro.xml".
                    if (name.EndsWith("blackout.xml", true, System.Globalization.CultureInfo.CurrentCulture) ||
                        name.EndsWith("macro.xml", true, System.Globalization.CultureInfo.CurrentCulture) ||
                        name.EndsWith("macro2.xml", true, System.Globalization.CultureInfo.CurrentCulture) ||
                        name.EndsWith("InternalBlackList.xml", true, System.Globalization.CultureInfo.CurrentCulture))
                    {
                        // Only the name relative to Settings is shown; ButtonLoadFile rebuilds the
                        // full path by prefixing the same folder, so both places must use the same
                        // base path.
                        _giafiuxoavailAm.Items.Add(name.Replace(Application.StartupPath + "\\Settings\\", ""));
                    }
                }

                // Propertygrids
                _ecuidotAmeus.SelectedObject = _myMacroNoBlackList;
                _ugaxekeviekabeQevu.SelectedObject = _myMacro;
                _ipauhuilipubea.SelectedObject = _myMacro2;
                _geoqijinUjiotueAkiliuf.SelectedObject = _myMacro3;
            }
            catch (Exception e)
            {
                Logging.WriteError("GeneralSettings(): " + e, true);
            }
        }

        /// <summary>
        /// Setting object handed in by LoadSetting and saved by SaveSetting; it is null until
        /// LoadSetting runs, which is why SaveSetting checks it first.
        /// </summary>
        private wManagerSetting _setting;

        private void RefreshLanguage()
        {
            // The window title is translated on its own because the form is not part of its own
            // Controls collection.
            Text = Translate.Get(Text);
            RefreshLanguage(Controls);
        }

        /// <summary>
        /// Walks the control tree depth-first. Labels (LinkLabels included, being Labels), buttons,
        /// check boxes and radio buttons (all ButtonBase), tab pages and group boxes get their Text
        /// translated, while other containers such as panels and tab controls are only descended
        /// into. A CheckBox on a Panel inside a TabPage, for example, is reached through two
        /// recursive calls and translated; text boxes and numeric fields keep their text.
        /// </summary>
        private void RefreshLanguage(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is Label || control is ButtonBase || control is TabPage || control is GroupBox)
                {
                    control.Text = Translate.Get(control.Text);
                    // The tooltip check must come after translation, because a translated caption
                    // can be longer than the original and stop fitting.
                    toolTipInformation(control);
                }
                RefreshLanguage(control.Controls);
            }
        }

        // No control's setting can be told without its (hidden) caption: the form keeps the setting to save it.
        private void LoadSetting(wManagerSetting setting)
        {
            _setting = setting;
        }

        // Each listed kind of file is shown in its own grid; the grid keeps the file it came from in Tag.
        private PropertyGrid MacroGrid(string file)
        {
            // Lower-casing makes the match case-insensitive like the constructor's filter:
            // "Macro2.XML" becomes "macro2.xml" and picks _geoqijinUjiotueAkiliuf. A name matching
            // none of the four endings gives null.
            file = file.ToLowerInvariant();
            if (file.EndsWith("blackout.xml"))
                return _ugaxekeviekabeQevu;
            if (file.EndsWith("macro2.xml"))
                return _geoqijinUjiotueAkiliuf;
            if (file.EndsWith("macro.xml"))
                return _ipauhuilipubea;
            return file.EndsWith("internalblacklist.xml") ? _ecuidotAmeus : null;
        }

        private void SaveSetting()
        {
            // One try covers all the writes, so if one serialization throws, the later grids and
            // the _setting save are skipped and the error is only logged.
            try
            {
                // Each grid is written back to the file its Tag names; a grid whose Tag holds no
                // path string is skipped, so a grid still showing its initial MyMacro is not
                // written by this loop unless its Tag already holds a path.
                foreach (PropertyGrid grid in new[] { _ecuidotAmeus, _ugaxekeviekabeQevu, _ipauhuilipubea, _geoqijinUjiotueAkiliuf })
                {
                    if (grid.Tag is string file)
                        robotManager.Helpful.XmlSerializer.Serialize(file, grid.SelectedObject);
                }
                if (_setting != null)
                    _setting.Save();
            }
            catch (Exception e)
            {
                Logging.WriteError("GeneralSettings > SaveSetting(): " + e, true);
            }
        }

        // Loads the file chosen in the list beside it into its grid.
        private void ButtonLoadFile(object sender, EventArgs e)
        {
            try
            {
                // The grid is chosen from the selected file name; an unrecognised name returns
                // quietly without loading anything.
                PropertyGrid grid = MacroGrid(_giafiuxoavailAm.Text);
                if (grid == null)
                    return;
                string file = Application.StartupPath + "\\Settings\\" + _giafiuxoavailAm.Text;
                // Tag is set only after deserialization succeeds, so a failed load leaves the
                // grid's previous object and save path unchanged. Once set, SaveSetting writes
                // this grid back to the same file.
                grid.SelectedObject = robotManager.Helpful.XmlSerializer.Deserialize<wManagerSetting.MyMacro>(file);
                grid.Tag = file;
            }
            catch (Exception ex)
            {
                Logging.WriteError("GeneralSettings > ButtonLoadFile(): " + ex, true);
            }
        }

        /// <summary>
        /// Saves on every close, whatever triggered it, and never cancels the close, even when
        /// saving fails, because SaveSetting logs its errors rather than throwing them.
        /// </summary>
        private void GeneralSettingsClosing(object sender, FormClosingEventArgs e)
        {
            SaveSetting();
        }

        // The two buttons at the bottom right: save, then close (closing saves too).
        private void ButtonSave(object sender, EventArgs e)
        {
            SaveSetting();
        }

        private void ButtonClose(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape goes through Close(), the same path as ButtonClose, so it reaches the same
        /// closing logic.
        /// </summary>
        private void GeneralSettingsKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        // Buttons and links whose job only their hidden captions would name: left unbound.
        private void CoxuhuoxeodutCeuwoux(object sender, EventArgs e)
        {
        }

        private void Jajipuexe(object sender, EventArgs e)
        {
        }

        private void AkiolalofipiahLexua(object sender, EventArgs e)
        {
        }

        private void Edeoworaij(object sender, EventArgs e)
        {
        }

        private void Ujiebeisui(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void Etuov(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void Joanioc(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Measures the caption with the form's Graphics in the control's own font. Only when the
        /// text is wider than the control, for example 180 pixels of text in a 150-pixel label, is
        /// the full text attached as a tooltip; a control whose text fits gets none set here. The
        /// using block disposes the Graphics after each measurement.
        /// </summary>
        private void toolTipInformation(Control control)
        {
            using (Graphics g = this.CreateGraphics())
            {
                if (g.MeasureString(control.Text, control.Font).Width > (control.Width))
                {
                    _foixahoakiola.SetToolTip(control, control.Text);
                }
            }
        }
    }
}
