namespace wManager
{
    public partial class GeneralSettings : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (GeneralSettings));
            _akidabo = new System.Windows.Forms.Button();
            _gadeugiewata = new System.Windows.Forms.Button();
            _awiqusijou = new System.Windows.Forms.Button();
            _foixahoakiola = new System.Windows.Forms.ToolTip(components);
            _waemoemujued = new System.Windows.Forms.PictureBox();
            _heasaxikif = new System.Windows.Forms.TabPage();
            _otaogeatoquwov = new System.Windows.Forms.GroupBox();
            _ahoisoifudaol = new System.Windows.Forms.CheckBox();
            _idoukuvPuafewoeXivisoa = new System.Windows.Forms.CheckBox();
            _leuhiku = new System.Windows.Forms.CheckBox();
            _ixaiwaqoduor = new System.Windows.Forms.CheckBox();
            _umifagaiwakagUqiakeuc = new System.Windows.Forms.CheckBox();
            _ujeofe = new System.Windows.Forms.CheckBox();
            _ruxaugehoep = new System.Windows.Forms.Label();
            _imuokaudedeweu = new System.Windows.Forms.CheckBox();
            _soxinoaximima = new System.Windows.Forms.Label();
            _reoti = new System.Windows.Forms.NumericUpDown();
            _iqoejuogukuekaDuehiovuo = new System.Windows.Forms.Label();
            _jiokefeobedie = new System.Windows.Forms.NumericUpDown();
            _mutuasoloapo = new System.Windows.Forms.Label();
            _uhoebUtiuro = new System.Windows.Forms.LinkLabel();
            _ovuasFeiwaimui = new System.Windows.Forms.LinkLabel();
            _opiakeNul = new System.Windows.Forms.LinkLabel();
            _neikaeUsuacehir = new System.Windows.Forms.NumericUpDown();
            _omoufo = new System.Windows.Forms.Label();
            _qeqoheoroete = new System.Windows.Forms.TabPage();
            _xuopajeulaviu = new System.Windows.Forms.Panel();
            _abuobatXeofoici = new System.Windows.Forms.Label();
            _beawoaviHae = new System.Windows.Forms.Label();
            _ecuidotAmeus = new System.Windows.Forms.PropertyGrid();
            _imuqiegeimovueIr = new System.Windows.Forms.Label();
            _ugaxekeviekabeQevu = new System.Windows.Forms.PropertyGrid();
            _heovepueWu = new System.Windows.Forms.Label();
            _ipauhuilipubea = new System.Windows.Forms.PropertyGrid();
            _geoqijinUjiotueAkiliuf = new System.Windows.Forms.PropertyGrid();
            _eqoalukalipebi = new System.Windows.Forms.TabPage();
            _upojicel = new System.Windows.Forms.CheckBox();
            _idopoa = new System.Windows.Forms.Label();
            _cojaumOkoaqautu = new System.Windows.Forms.NumericUpDown();
            _wouriciGajita = new System.Windows.Forms.Label();
            _toruegoinuAnauq = new System.Windows.Forms.NumericUpDown();
            _qavouriuw = new System.Windows.Forms.Label();
            _velukubi = new System.Windows.Forms.CheckBox();
            _bikasUd = new System.Windows.Forms.Button();
            _erielusu = new System.Windows.Forms.CheckBox();
            _jeqowaevofu = new System.Windows.Forms.Label();
            _meolualeviav = new System.Windows.Forms.NumericUpDown();
            _ekirugiewoenak = new System.Windows.Forms.Label();
            _cumaicaufUbioheif = new System.Windows.Forms.CheckBox();
            _soajiheicuIneadu = new System.Windows.Forms.CheckBox();
            _buapaicaodemueIki = new System.Windows.Forms.Label();
            _nuhuohuvuitaelAcagauweo = new System.Windows.Forms.Label();
            _eqaboexocaijaNodiji = new System.Windows.Forms.CheckBox();
            _miucu = new System.Windows.Forms.Label();
            _paenicomuewail = new System.Windows.Forms.Label();
            _wilorifuavakuiCao = new System.Windows.Forms.Label();
            _ihinuijeaneoguIqob = new System.Windows.Forms.Label();
            _coiriuxiotu = new System.Windows.Forms.Label();
            _asofuExa = new System.Windows.Forms.CheckBox();
            _uconaxojuekiseOniohera = new System.Windows.Forms.Label();
            _ciomoufejewe = new System.Windows.Forms.CheckBox();
            _hiquivuaQu = new System.Windows.Forms.Label();
            _wifahakecadEj = new System.Windows.Forms.Label();
            _ivokesotiaka = new System.Windows.Forms.CheckBox();
            _muohuhuebuSijiqev = new System.Windows.Forms.CheckBox();
            _xetefabeKaejoju = new System.Windows.Forms.NumericUpDown();
            _okeanu = new System.Windows.Forms.Label();
            _nakitueh = new System.Windows.Forms.NumericUpDown();
            _luvifapinerao = new System.Windows.Forms.Label();
            _gipoeveujur = new System.Windows.Forms.NumericUpDown();
            _peituibouReajuete = new System.Windows.Forms.Label();
            _saijeaw = new System.Windows.Forms.NumericUpDown();
            _apewi = new System.Windows.Forms.Label();
            _ulaecisu = new System.Windows.Forms.Label();
            _odolabamicoafoOl = new System.Windows.Forms.CheckBox();
            _omanihiji = new System.Windows.Forms.TabPage();
            _saihojeomauj = new System.Windows.Forms.Label();
            _viohuatoerIpaevuico = new System.Windows.Forms.CheckBox();
            _xefed = new System.Windows.Forms.TextBox();
            _cunojoveuxUmocuij = new System.Windows.Forms.TextBox();
            _deqohu = new System.Windows.Forms.TextBox();
            _ojoabepiem = new System.Windows.Forms.TextBox();
            _idihoajApibe = new System.Windows.Forms.Label();
            _xepawiwukaul = new System.Windows.Forms.Label();
            _uvidoudegodoix = new System.Windows.Forms.CheckBox();
            _ohisoenuqeutIv = new System.Windows.Forms.CheckBox();
            _omeanojeupi = new System.Windows.Forms.CheckBox();
            _suquji = new System.Windows.Forms.CheckBox();
            _uducoiheicuruiEceqafo = new System.Windows.Forms.CheckBox();
            _buvetebeufiuwu = new System.Windows.Forms.Label();
            _miohotaiIbeIlai = new System.Windows.Forms.Label();
            _adoiqo = new System.Windows.Forms.CheckBox();
            _elaitutecicu = new System.Windows.Forms.Label();
            _jaosusuelomoic = new System.Windows.Forms.TabPage();
            _oxiukIjeja = new System.Windows.Forms.NumericUpDown();
            _poiboxaAgoikueq = new System.Windows.Forms.Label();
            _ebuowiciak = new System.Windows.Forms.CheckBox();
            _dobaudeukofoil = new System.Windows.Forms.CheckBox();
            _kaiqiudiqumu = new System.Windows.Forms.Label();
            _naebirog = new System.Windows.Forms.NumericUpDown();
            _raowudenuomoAdeo = new System.Windows.Forms.CheckBox();
            _inialiejewHuoxo = new System.Windows.Forms.Label();
            _ocaulivuquitAheceudo = new System.Windows.Forms.CheckBox();
            _axoimeufodefu = new System.Windows.Forms.TextBox();
            _qeceiruerQioroedUvualeug = new System.Windows.Forms.TextBox();
            _exiawianiavGiece = new System.Windows.Forms.Label();
            _ihauwanoekuek = new System.Windows.Forms.CheckBox();
            _otanaisuanei = new System.Windows.Forms.CheckBox();
            _uricirowuJidodeo = new System.Windows.Forms.CheckBox();
            _ecoleukoeno = new System.Windows.Forms.CheckBox();
            _sifiemueMao = new System.Windows.Forms.CheckBox();
            _kausuadebeigBiegiXapuax = new System.Windows.Forms.Label();
            _eloapafiocoGubeo = new System.Windows.Forms.CheckBox();
            _biosoepeoraeduQoliavien = new System.Windows.Forms.Label();
            _aleakauviageubTuka = new System.Windows.Forms.CheckBox();
            _ediutaheugis = new System.Windows.Forms.NumericUpDown();
            _miaforurutui = new System.Windows.Forms.Label();
            _iraumifa = new System.Windows.Forms.NumericUpDown();
            _houtagExuiNuoriseu = new System.Windows.Forms.Label();
            _jiemi = new System.Windows.Forms.Label();
            _avoboCeawaq = new System.Windows.Forms.TabPage();
            _ucohenuoveh = new System.Windows.Forms.TextBox();
            _gukuaUcuhiera = new System.Windows.Forms.TextBox();
            _obiluiVauqeikon = new System.Windows.Forms.TextBox();
            _egovoqaig = new System.Windows.Forms.Label();
            _ocafal = new System.Windows.Forms.Label();
            _ixabi = new System.Windows.Forms.CheckBox();
            _wetuduhalu = new System.Windows.Forms.Label();
            _ewoidurebinaiGicavap = new System.Windows.Forms.Label();
            _elauhepaehefaUvame = new System.Windows.Forms.TabPage();
            _iwaquixeuUde = new System.Windows.Forms.CheckBox();
            _ekauqovoirosex = new System.Windows.Forms.Label();
            _ceotegowekudafIdexua = new System.Windows.Forms.Label();
            _oliamaepeqo = new System.Windows.Forms.CheckBox();
            _ovoewoxixueteVu = new System.Windows.Forms.Label();
            _emegew = new System.Windows.Forms.CheckBox();
            _feune = new System.Windows.Forms.Label();
            _ruasuisuobucemXeag = new System.Windows.Forms.CheckBox();
            _jeudoikiTanow = new System.Windows.Forms.Label();
            _enixoaw = new System.Windows.Forms.CheckBox();
            _goviesagaupe = new System.Windows.Forms.Label();
            _ofojoewabau = new System.Windows.Forms.TextBox();
            _doegocaopuvih = new System.Windows.Forms.TextBox();
            _ulonovaqihacom = new System.Windows.Forms.TextBox();
            _raoluqaweab = new System.Windows.Forms.TextBox();
            _ogibaweixohEmahiceabOviberiki = new System.Windows.Forms.Label();
            _titudowuaxarumEcafaUpoihoa = new System.Windows.Forms.CheckBox();
            _kiagocihue = new System.Windows.Forms.NumericUpDown();
            _ifologiasiOdiofuafa = new System.Windows.Forms.Label();
            _mouhomufouh = new System.Windows.Forms.Label();
            _upealieruomes = new System.Windows.Forms.CheckBox();
            _uxualeg = new System.Windows.Forms.Label();
            _qiahab = new System.Windows.Forms.Label();
            _igoeqemeajeu = new System.Windows.Forms.CheckBox();
            _ihubeobuipoa = new System.Windows.Forms.NumericUpDown();
            _ivujeleare = new System.Windows.Forms.Label();
            _ucasodaq = new System.Windows.Forms.Label();
            _apari = new System.Windows.Forms.CheckBox();
            _xaenoinaiwaUkei = new System.Windows.Forms.Label();
            _ateidi = new System.Windows.Forms.Label();
            _xosugaluluhMegie = new System.Windows.Forms.CheckBox();
            _ufeijaeqej = new System.Windows.Forms.Label();
            _vuiriefaeru = new System.Windows.Forms.Label();
            _suecui = new System.Windows.Forms.CheckBox();
            _opiwidu = new System.Windows.Forms.Label();
            _odaxojo = new System.Windows.Forms.CheckBox();
            _riguwueroaqo = new System.Windows.Forms.NumericUpDown();
            _afaorifabuaqoBoahiqox = new System.Windows.Forms.Label();
            _unounau = new System.Windows.Forms.NumericUpDown();
            _tutuosucauPuam = new System.Windows.Forms.Label();
            _daecowaBoadugi = new System.Windows.Forms.Label();
            _baeboveifuvax = new System.Windows.Forms.CheckBox();
            _asokuoqunaofi = new System.Windows.Forms.Label();
            _vibucexixeteFumoxeqal = new System.Windows.Forms.CheckBox();
            _usifejeihaejaAxukeq = new System.Windows.Forms.Label();
            _cuacoilaipi = new System.Windows.Forms.CheckBox();
            _arureonouf = new System.Windows.Forms.Label();
            _vueneu = new System.Windows.Forms.CheckBox();
            _elofaIkihe = new System.Windows.Forms.NumericUpDown();
            _opuaqebiqoubuj = new System.Windows.Forms.Label();
            _uvoakajabeAbiqu = new System.Windows.Forms.Label();
            _edopi = new System.Windows.Forms.CheckBox();
            _eviuhasuxoq = new System.Windows.Forms.TabPage();
            _adawela = new System.Windows.Forms.Label();
            _bautidaIri = new System.Windows.Forms.Label();
            _xepisiefe = new System.Windows.Forms.CheckBox();
            _ufauwUmuo = new System.Windows.Forms.CheckBox();
            _ikajekecehei = new System.Windows.Forms.CheckBox();
            _ufoluekiurek = new System.Windows.Forms.Label();
            _ixunacaipiuxIwaloun = new System.Windows.Forms.Label();
            _isivuwoaxuxenEpafuboda = new System.Windows.Forms.NumericUpDown();
            _puotaenotoqieUxoev = new System.Windows.Forms.TextBox();
            _kowoad = new System.Windows.Forms.TextBox();
            _bojiraufuEhoutewoa = new System.Windows.Forms.Label();
            _giutu = new System.Windows.Forms.Label();
            _iqenow = new System.Windows.Forms.Label();
            _afeowixPugol = new System.Windows.Forms.NumericUpDown();
            _etoiqEguolamu = new System.Windows.Forms.Label();
            _ocajoasamovGituxu = new System.Windows.Forms.TabPage();
            _doepuh = new System.Windows.Forms.Label();
            _ipivuetah = new System.Windows.Forms.CheckBox();
            _tulamawouIjacano = new System.Windows.Forms.Label();
            _qiujavikeinor = new System.Windows.Forms.TextBox();
            _igeufilin = new System.Windows.Forms.TextBox();
            _gevecoucupe = new System.Windows.Forms.TextBox();
            _cefuoLoapiepeb = new System.Windows.Forms.Label();
            _esauwe = new System.Windows.Forms.Label();
            _otaemuinokAwo = new System.Windows.Forms.CheckBox();
            _fuojaEcekisiri = new System.Windows.Forms.NumericUpDown();
            _aroehaLiuhoihu = new System.Windows.Forms.Label();
            _nociafebonuime = new System.Windows.Forms.Label();
            _coqehexeabokNuaceupe = new System.Windows.Forms.Label();
            _ihairihuoj = new System.Windows.Forms.Label();
            _edosiJexoegiw = new System.Windows.Forms.CheckBox();
            _alaxowum = new System.Windows.Forms.TabPage();
            _venoduxeoj = new System.Windows.Forms.CheckBox();
            _quliuheihoalouOf = new System.Windows.Forms.CheckBox();
            _aminowaejaosak = new System.Windows.Forms.CheckBox();
            _juafibIdopBid = new System.Windows.Forms.CheckBox();
            _jiucoboacasojoDiru = new System.Windows.Forms.CheckBox();
            _bunewiajufiJoxoaho = new System.Windows.Forms.CheckBox();
            _toirohaimaveoIsawofoaImoigue = new System.Windows.Forms.CheckBox();
            _oqaemiekacubOviulo = new System.Windows.Forms.CheckBox();
            _egucianeg = new System.Windows.Forms.Button();
            _xoiroaja = new System.Windows.Forms.CheckBox();
            _ropialukoekiu = new System.Windows.Forms.CheckBox();
            _eboesowJoamikule = new System.Windows.Forms.Button();
            _icaxomoifuovEpu = new System.Windows.Forms.CheckBox();
            _tatefiutuabisFutuloud = new System.Windows.Forms.CheckBox();
            _mogaepeafiqoxe = new System.Windows.Forms.CheckBox();
            _ecedesiIhioniv = new System.Windows.Forms.CheckBox();
            _igoadain = new System.Windows.Forms.Label();
            _giafiuxoavailAm = new System.Windows.Forms.ComboBox();
            _amekaqaudekea = new System.Windows.Forms.Button();
            _peosiogeosuigo = new System.Windows.Forms.TabControl();
            _acukemeokoebiu = new System.Windows.Forms.TabPage();
            _jaineumacifa = new System.Windows.Forms.CheckBox();
            _edoaleijivoaxLeawemuwuOquluo = new System.Windows.Forms.CheckBox();
            _ariahobudopeakTeu = new System.Windows.Forms.NumericUpDown();
            _rikoh = new System.Windows.Forms.Label();
            _toeledoavau = new System.Windows.Forms.TabPage();
            _uwaqavoi = new System.Windows.Forms.Label();
            _duhaojeimal = new System.Windows.Forms.CheckBox();
            _pemierusurDauqit = new System.Windows.Forms.NumericUpDown();
            _epovaoweIwiagepa = new System.Windows.Forms.Label();
            _taqenPakAmisaogui = new System.Windows.Forms.Label();
            _jakuojeinoa = new System.Windows.Forms.CheckBox();
            _ubitoeg = new System.Windows.Forms.Label();
            _atisisanixu = new System.Windows.Forms.CheckBox();
            _maepefogat = new System.Windows.Forms.Label();
            _ovautidugue = new System.Windows.Forms.CheckBox();
            _ipawe = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize) _waemoemujued).BeginInit();
            _heasaxikif.SuspendLayout();
            _otaogeatoquwov.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) _reoti).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _jiokefeobedie).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _neikaeUsuacehir).BeginInit();
            _qeqoheoroete.SuspendLayout();
            _xuopajeulaviu.SuspendLayout();
            _eqoalukalipebi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) _cojaumOkoaqautu).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _toruegoinuAnauq).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _meolualeviav).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _xetefabeKaejoju).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _nakitueh).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _gipoeveujur).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _saijeaw).BeginInit();
            _omanihiji.SuspendLayout();
            _jaosusuelomoic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) _oxiukIjeja).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _naebirog).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _ediutaheugis).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _iraumifa).BeginInit();
            _avoboCeawaq.SuspendLayout();
            _elauhepaehefaUvame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) _kiagocihue).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _ihubeobuipoa).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _riguwueroaqo).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _unounau).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _elofaIkihe).BeginInit();
            _eviuhasuxoq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) _isivuwoaxuxenEpafuboda).BeginInit();
            ((System.ComponentModel.ISupportInitialize) _afeowixPugol).BeginInit();
            _ocajoasamovGituxu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) _fuojaEcekisiri).BeginInit();
            _alaxowum.SuspendLayout();
            _peosiogeosuigo.SuspendLayout();
            _acukemeokoebiu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) _ariahobudopeakTeu).BeginInit();
            _toeledoavau.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) _pemierusurDauqit).BeginInit();
            SuspendLayout();
            // _akidabo
            _akidabo.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            _akidabo.Location = new System.Drawing.Point(1, 476);
            _akidabo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _akidabo.Name = BlackListSerializable.Iduobeuweu();
            _akidabo.Size = new System.Drawing.Size(156, 44);
            _akidabo.TabIndex = 6;
            _akidabo.Text = BlackListSerializable.Gexiufiwi();
            _akidabo.Click += new System.EventHandler(CoxuhuoxeodutCeuwoux);
            // _gadeugiewata
            _gadeugiewata.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            _gadeugiewata.Location = new System.Drawing.Point(443, 476);
            _gadeugiewata.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _gadeugiewata.Name = BlackListSerializable.EseuwotiesileEriehu();
            _gadeugiewata.Size = new System.Drawing.Size(131, 44);
            _gadeugiewata.TabIndex = 5;
            _gadeugiewata.Text = BlackListSerializable.Eloevasuav();
            _gadeugiewata.Click += new System.EventHandler(ButtonSave);
            // _awiqusijou
            _awiqusijou.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            _awiqusijou.Location = new System.Drawing.Point(581, 476);
            _awiqusijou.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _awiqusijou.Name = BlackListSerializable.Fahoutedujagok();
            _awiqusijou.Size = new System.Drawing.Size(131, 44);
            _awiqusijou.TabIndex = 4;
            _awiqusijou.Text = BlackListSerializable.JuhojalougasoeXomu();
            _awiqusijou.Click += new System.EventHandler(ButtonClose);
            // _waemoemujued
            _waemoemujued.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                           | System.Windows.Forms.AnchorStyles.Right)));
            _waemoemujued.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _waemoemujued.Image = ((System.Drawing.Image) (resources.GetObject(BlackListSerializable.Ebasaiheqieco())));
            _waemoemujued.Location = new System.Drawing.Point(-5, -2);
            _waemoemujued.Name = BlackListSerializable.GapoqeaqoetekEfi();
            _waemoemujued.Size = new System.Drawing.Size(719, 76);
            _waemoemujued.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            _waemoemujued.TabIndex = 30;
            _waemoemujued.TabStop = false;
            // _heasaxikif
            _heasaxikif.AutoScroll = true;
            _heasaxikif.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _heasaxikif.Controls.Add(_otaogeatoquwov);
            _heasaxikif.Controls.Add(_umifagaiwakagUqiakeuc);
            _heasaxikif.Controls.Add(_ujeofe);
            _heasaxikif.Controls.Add(_ruxaugehoep);
            _heasaxikif.Controls.Add(_imuokaudedeweu);
            _heasaxikif.Controls.Add(_soxinoaximima);
            _heasaxikif.Controls.Add(_reoti);
            _heasaxikif.Controls.Add(_iqoejuogukuekaDuehiovuo);
            _heasaxikif.Controls.Add(_jiokefeobedie);
            _heasaxikif.Controls.Add(_mutuasoloapo);
            _heasaxikif.Controls.Add(_uhoebUtiuro);
            _heasaxikif.Controls.Add(_ovuasFeiwaimui);
            _heasaxikif.Controls.Add(_opiakeNul);
            _heasaxikif.Controls.Add(_neikaeUsuacehir);
            _heasaxikif.Controls.Add(_omoufo);
            _heasaxikif.Font = new System.Drawing.Font(BlackListSerializable.IjeuteikikoIjaLeitokomi(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _heasaxikif.Location = new System.Drawing.Point(4, 40);
            _heasaxikif.Margin = new System.Windows.Forms.Padding(3, 10, 12, 10);
            _heasaxikif.Name = BlackListSerializable.Cuipeotueliana();
            _heasaxikif.Size = new System.Drawing.Size(703, 352);
            _heasaxikif.TabIndex = 12;
            _heasaxikif.Text = BlackListSerializable.Etivu();
            // _otaogeatoquwov
            _otaogeatoquwov.Controls.Add(_ahoisoifudaol);
            _otaogeatoquwov.Controls.Add(_idoukuvPuafewoeXivisoa);
            _otaogeatoquwov.Controls.Add(_leuhiku);
            _otaogeatoquwov.Controls.Add(_ixaiwaqoduor);
            _otaogeatoquwov.Location = new System.Drawing.Point(5, 116);
            _otaogeatoquwov.Name = BlackListSerializable.AloreiWiqaefuox();
            _otaogeatoquwov.Size = new System.Drawing.Size(691, 100);
            _otaogeatoquwov.TabIndex = 46;
            _otaogeatoquwov.TabStop = false;
            _otaogeatoquwov.Text = BlackListSerializable.Xeipuat();
            // _ahoisoifudaol
            _ahoisoifudaol.Location = new System.Drawing.Point(351, 56);
            _ahoisoifudaol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ahoisoifudaol.Name = BlackListSerializable.OgiedioweiretTu();
            _ahoisoifudaol.Size = new System.Drawing.Size(331, 23);
            _ahoisoifudaol.TabIndex = 50;
            _ahoisoifudaol.Text = BlackListSerializable.Abepowacigihib();
            _ahoisoifudaol.UseVisualStyleBackColor = false;
            // _idoukuvPuafewoeXivisoa
            _idoukuvPuafewoeXivisoa.Location = new System.Drawing.Point(351, 25);
            _idoukuvPuafewoeXivisoa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _idoukuvPuafewoeXivisoa.Name = BlackListSerializable.EfiecisioEgiene();
            _idoukuvPuafewoeXivisoa.Size = new System.Drawing.Size(331, 23);
            _idoukuvPuafewoeXivisoa.TabIndex = 49;
            _idoukuvPuafewoeXivisoa.Text = BlackListSerializable.IbajourequaxauAtuosek();
            _idoukuvPuafewoeXivisoa.UseVisualStyleBackColor = false;
            // _leuhiku
            _leuhiku.Location = new System.Drawing.Point(6, 56);
            _leuhiku.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _leuhiku.Name = BlackListSerializable.AxuepuihitoanNeosoised();
            _leuhiku.Size = new System.Drawing.Size(331, 23);
            _leuhiku.TabIndex = 48;
            _leuhiku.Text = BlackListSerializable.QeuhiawogUwew();
            _leuhiku.UseVisualStyleBackColor = false;
            // _ixaiwaqoduor
            _ixaiwaqoduor.Location = new System.Drawing.Point(6, 25);
            _ixaiwaqoduor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ixaiwaqoduor.Name = BlackListSerializable.Liwasiapopuwe();
            _ixaiwaqoduor.Size = new System.Drawing.Size(331, 23);
            _ixaiwaqoduor.TabIndex = 47;
            _ixaiwaqoduor.Text = BlackListSerializable.NoekoecibuoAhohigo();
            _ixaiwaqoduor.UseVisualStyleBackColor = false;
            // _umifagaiwakagUqiakeuc
            _umifagaiwakagUqiakeuc.Location = new System.Drawing.Point(5, 254);
            _umifagaiwakagUqiakeuc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _umifagaiwakagUqiakeuc.Name = BlackListSerializable.AbesieqiopuoWueg();
            _umifagaiwakagUqiakeuc.Size = new System.Drawing.Size(315, 23);
            _umifagaiwakagUqiakeuc.TabIndex = 43;
            _umifagaiwakagUqiakeuc.Text = BlackListSerializable.QioguamuraveUmeug();
            _umifagaiwakagUqiakeuc.UseVisualStyleBackColor = false;
            // _ujeofe
            _ujeofe.Location = new System.Drawing.Point(8, 223);
            _ujeofe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ujeofe.Name = BlackListSerializable.Aluenu();
            _ujeofe.Size = new System.Drawing.Size(305, 23);
            _ujeofe.TabIndex = 42;
            _ujeofe.Text = BlackListSerializable.Jeoxijoe();
            _ujeofe.UseVisualStyleBackColor = false;
            // _ruxaugehoep
            _ruxaugehoep.BackColor = System.Drawing.Color.Transparent;
            _ruxaugehoep.Location = new System.Drawing.Point(5, 90);
            _ruxaugehoep.Name = BlackListSerializable.OxiodukiubofihMepe();
            _ruxaugehoep.Size = new System.Drawing.Size(425, 23);
            _ruxaugehoep.TabIndex = 41;
            _ruxaugehoep.Text = BlackListSerializable.UtoudejuekiwBiegoedi();
            // _imuokaudedeweu
            _imuokaudedeweu.Location = new System.Drawing.Point(436, 88);
            _imuokaudedeweu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _imuokaudedeweu.Name = BlackListSerializable.Baeguiwaxo();
            _imuokaudedeweu.Size = new System.Drawing.Size(77, 23);
            _imuokaudedeweu.TabIndex = 40;
            _imuokaudedeweu.UseVisualStyleBackColor = false;
            // _soxinoaximima
            _soxinoaximima.BackColor = System.Drawing.Color.Transparent;
            _soxinoaximima.Location = new System.Drawing.Point(351, 14);
            _soxinoaximima.Name = BlackListSerializable.EcaujuigeupEsohewea();
            _soxinoaximima.Size = new System.Drawing.Size(51, 23);
            _soxinoaximima.TabIndex = 39;
            _soxinoaximima.Text = BlackListSerializable.DaqolaAraw();
            // _reoti
            _reoti.Location = new System.Drawing.Point(282, 12);
            _reoti.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _reoti.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            _reoti.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _reoti.Name = BlackListSerializable.Ihiliul();
            _reoti.Size = new System.Drawing.Size(63, 25);
            _reoti.TabIndex = 38;
            _reoti.Value = new decimal(new int[] {400, 0, 0, 0});
            // _iqoejuogukuekaDuehiovuo
            _iqoejuogukuekaDuehiovuo.BackColor = System.Drawing.Color.Transparent;
            _iqoejuogukuekaDuehiovuo.Location = new System.Drawing.Point(197, 14);
            _iqoejuogukuekaDuehiovuo.Name = BlackListSerializable.Okeafucail();
            _iqoejuogukuekaDuehiovuo.Size = new System.Drawing.Size(79, 23);
            _iqoejuogukuekaDuehiovuo.TabIndex = 37;
            _iqoejuogukuekaDuehiovuo.Text = BlackListSerializable.Kaemeg();
            // _jiokefeobedie
            _jiokefeobedie.Location = new System.Drawing.Point(128, 12);
            _jiokefeobedie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _jiokefeobedie.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            _jiokefeobedie.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _jiokefeobedie.Name = BlackListSerializable.Akeil();
            _jiokefeobedie.Size = new System.Drawing.Size(63, 25);
            _jiokefeobedie.TabIndex = 36;
            _jiokefeobedie.Value = new decimal(new int[] {90, 0, 0, 0});
            // _mutuasoloapo
            _mutuasoloapo.BackColor = System.Drawing.Color.Transparent;
            _mutuasoloapo.Location = new System.Drawing.Point(5, 14);
            _mutuasoloapo.Name = BlackListSerializable.OxixavouxiXu();
            _mutuasoloapo.Size = new System.Drawing.Size(117, 23);
            _mutuasoloapo.TabIndex = 35;
            _mutuasoloapo.Text = BlackListSerializable.Axuebau();
            // _uhoebUtiuro
            _uhoebUtiuro.Location = new System.Drawing.Point(380, 321);
            _uhoebUtiuro.Name = BlackListSerializable.Aqauwoid();
            _uhoebUtiuro.Size = new System.Drawing.Size(316, 17);
            _uhoebUtiuro.TabIndex = 34;
            _uhoebUtiuro.TabStop = true;
            _uhoebUtiuro.Text = BlackListSerializable.AwehaunuiJeofit();
            _uhoebUtiuro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(Ujiebeisui);
            // _ovuasFeiwaimui
            _ovuasFeiwaimui.Location = new System.Drawing.Point(5, 321);
            _ovuasFeiwaimui.Name = BlackListSerializable.Iweih();
            _ovuasFeiwaimui.Size = new System.Drawing.Size(62, 17);
            _ovuasFeiwaimui.TabIndex = 33;
            _ovuasFeiwaimui.TabStop = true;
            _ovuasFeiwaimui.Text = BlackListSerializable.LeuriDicuij();
            _ovuasFeiwaimui.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(Etuov);
            // _opiakeNul
            _opiakeNul.Location = new System.Drawing.Point(5, 295);
            _opiakeNul.Name = BlackListSerializable.PuitoagJoirigaf();
            _opiakeNul.Size = new System.Drawing.Size(379, 17);
            _opiakeNul.TabIndex = 32;
            _opiakeNul.TabStop = true;
            _opiakeNul.Text = BlackListSerializable.Aweoqo();
            _opiakeNul.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(Joanioc);
            // _neikaeUsuacehir
            _neikaeUsuacehir.Location = new System.Drawing.Point(301, 61);
            _neikaeUsuacehir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _neikaeUsuacehir.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            _neikaeUsuacehir.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _neikaeUsuacehir.Name = BlackListSerializable.QuijijeohonaeHa();
            _neikaeUsuacehir.Size = new System.Drawing.Size(93, 25);
            _neikaeUsuacehir.TabIndex = 26;
            _neikaeUsuacehir.Value = new decimal(new int[] {1000, 0, 0, 0});
            // _omoufo
            _omoufo.BackColor = System.Drawing.Color.Transparent;
            _omoufo.Location = new System.Drawing.Point(5, 64);
            _omoufo.Name = BlackListSerializable.NiheojueliokocDucawiama();
            _omoufo.Size = new System.Drawing.Size(288, 23);
            _omoufo.TabIndex = 25;
            _omoufo.Text = BlackListSerializable.Qienaika();
            // _qeqoheoroete
            _qeqoheoroete.AutoScroll = true;
            _qeqoheoroete.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _qeqoheoroete.Controls.Add(_xuopajeulaviu);
            _qeqoheoroete.Location = new System.Drawing.Point(4, 40);
            _qeqoheoroete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _qeqoheoroete.Name = BlackListSerializable.Usiagajioto();
            _qeqoheoroete.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _qeqoheoroete.Size = new System.Drawing.Size(703, 352);
            _qeqoheoroete.TabIndex = 13;
            _qeqoheoroete.Text = BlackListSerializable.WoipolusocajeUteapei();
            // _xuopajeulaviu
            _xuopajeulaviu.Controls.Add(_abuobatXeofoici);
            _xuopajeulaviu.Controls.Add(_beawoaviHae);
            _xuopajeulaviu.Controls.Add(_ecuidotAmeus);
            _xuopajeulaviu.Controls.Add(_imuqiegeimovueIr);
            _xuopajeulaviu.Controls.Add(_ugaxekeviekabeQevu);
            _xuopajeulaviu.Controls.Add(_heovepueWu);
            _xuopajeulaviu.Controls.Add(_ipauhuilipubea);
            _xuopajeulaviu.Controls.Add(_geoqijinUjiotueAkiliuf);
            _xuopajeulaviu.Location = new System.Drawing.Point(6, 3);
            _xuopajeulaviu.Name = BlackListSerializable.AtaceowauvOratiob();
            _xuopajeulaviu.Size = new System.Drawing.Size(671, 980);
            _xuopajeulaviu.TabIndex = 21;
            // _abuobatXeofoici
            _abuobatXeofoici.Location = new System.Drawing.Point(6, 7);
            _abuobatXeofoici.Name = BlackListSerializable.Oxaujoiqox();
            _abuobatXeofoici.Size = new System.Drawing.Size(53, 15);
            _abuobatXeofoici.TabIndex = 13;
            _abuobatXeofoici.Text = BlackListSerializable.Iroma();
            // _beawoaviHae
            _beawoaviHae.Location = new System.Drawing.Point(6, 487);
            _beawoaviHae.Name = BlackListSerializable.DobueAj();
            _beawoaviHae.Size = new System.Drawing.Size(53, 15);
            _beawoaviHae.TabIndex = 16;
            _beawoaviHae.Text = BlackListSerializable.Kaitaidicim();
            // _ecuidotAmeus
            _ecuidotAmeus.CategoryForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            _ecuidotAmeus.Location = new System.Drawing.Point(6, 742);
            _ecuidotAmeus.Name = BlackListSerializable.Opaluwa();
            _ecuidotAmeus.Size = new System.Drawing.Size(662, 219);
            _ecuidotAmeus.TabIndex = 17;
            // _imuqiegeimovueIr
            _imuqiegeimovueIr.Location = new System.Drawing.Point(6, 727);
            _imuqiegeimovueIr.Name = BlackListSerializable.EqumeUc();
            _imuqiegeimovueIr.Size = new System.Drawing.Size(53, 15);
            _imuqiegeimovueIr.TabIndex = 15;
            _imuqiegeimovueIr.Text = BlackListSerializable.Iwujeatoicujib();
            // _ugaxekeviekabeQevu
            _ugaxekeviekabeQevu.CategoryForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            _ugaxekeviekabeQevu.Location = new System.Drawing.Point(6, 505);
            _ugaxekeviekabeQevu.Name = BlackListSerializable.Baosaupisaupo();
            _ugaxekeviekabeQevu.Size = new System.Drawing.Size(662, 219);
            _ugaxekeviekabeQevu.TabIndex = 18;
            // _heovepueWu
            _heovepueWu.Location = new System.Drawing.Point(6, 247);
            _heovepueWu.Name = BlackListSerializable.DuaraowasugijDiudu();
            _heovepueWu.Size = new System.Drawing.Size(53, 15);
            _heovepueWu.TabIndex = 14;
            _heovepueWu.Text = BlackListSerializable.NabuovAjei();
            // _ipauhuilipubea
            _ipauhuilipubea.CategoryForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            _ipauhuilipubea.Location = new System.Drawing.Point(6, 265);
            _ipauhuilipubea.Name = BlackListSerializable.Emieli();
            _ipauhuilipubea.Size = new System.Drawing.Size(662, 219);
            _ipauhuilipubea.TabIndex = 19;
            // _geoqijinUjiotueAkiliuf
            _geoqijinUjiotueAkiliuf.CategoryForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            _geoqijinUjiotueAkiliuf.Location = new System.Drawing.Point(6, 25);
            _geoqijinUjiotueAkiliuf.Name = BlackListSerializable.LeinueJegut();
            _geoqijinUjiotueAkiliuf.Size = new System.Drawing.Size(662, 219);
            _geoqijinUjiotueAkiliuf.TabIndex = 20;
            // _eqoalukalipebi
            _eqoalukalipebi.AutoScroll = true;
            _eqoalukalipebi.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _eqoalukalipebi.Controls.Add(_upojicel);
            _eqoalukalipebi.Controls.Add(_idopoa);
            _eqoalukalipebi.Controls.Add(_cojaumOkoaqautu);
            _eqoalukalipebi.Controls.Add(_wouriciGajita);
            _eqoalukalipebi.Controls.Add(_toruegoinuAnauq);
            _eqoalukalipebi.Controls.Add(_qavouriuw);
            _eqoalukalipebi.Controls.Add(_velukubi);
            _eqoalukalipebi.Controls.Add(_bikasUd);
            _eqoalukalipebi.Controls.Add(_erielusu);
            _eqoalukalipebi.Controls.Add(_jeqowaevofu);
            _eqoalukalipebi.Controls.Add(_meolualeviav);
            _eqoalukalipebi.Controls.Add(_ekirugiewoenak);
            _eqoalukalipebi.Controls.Add(_cumaicaufUbioheif);
            _eqoalukalipebi.Controls.Add(_soajiheicuIneadu);
            _eqoalukalipebi.Controls.Add(_buapaicaodemueIki);
            _eqoalukalipebi.Controls.Add(_nuhuohuvuitaelAcagauweo);
            _eqoalukalipebi.Controls.Add(_eqaboexocaijaNodiji);
            _eqoalukalipebi.Controls.Add(_miucu);
            _eqoalukalipebi.Controls.Add(_paenicomuewail);
            _eqoalukalipebi.Controls.Add(_wilorifuavakuiCao);
            _eqoalukalipebi.Controls.Add(_ihinuijeaneoguIqob);
            _eqoalukalipebi.Controls.Add(_coiriuxiotu);
            _eqoalukalipebi.Controls.Add(_asofuExa);
            _eqoalukalipebi.Controls.Add(_uconaxojuekiseOniohera);
            _eqoalukalipebi.Controls.Add(_ciomoufejewe);
            _eqoalukalipebi.Controls.Add(_hiquivuaQu);
            _eqoalukalipebi.Controls.Add(_wifahakecadEj);
            _eqoalukalipebi.Controls.Add(_ivokesotiaka);
            _eqoalukalipebi.Controls.Add(_muohuhuebuSijiqev);
            _eqoalukalipebi.Controls.Add(_xetefabeKaejoju);
            _eqoalukalipebi.Controls.Add(_okeanu);
            _eqoalukalipebi.Controls.Add(_nakitueh);
            _eqoalukalipebi.Controls.Add(_luvifapinerao);
            _eqoalukalipebi.Controls.Add(_gipoeveujur);
            _eqoalukalipebi.Controls.Add(_peituibouReajuete);
            _eqoalukalipebi.Controls.Add(_saijeaw);
            _eqoalukalipebi.Controls.Add(_apewi);
            _eqoalukalipebi.Controls.Add(_ulaecisu);
            _eqoalukalipebi.Controls.Add(_odolabamicoafoOl);
            _eqoalukalipebi.Font = new System.Drawing.Font(BlackListSerializable.Uladueqoreva(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _eqoalukalipebi.Location = new System.Drawing.Point(4, 40);
            _eqoalukalipebi.Margin = new System.Windows.Forms.Padding(3, 10, 12, 10);
            _eqoalukalipebi.Name = BlackListSerializable.EbasaivuquroipBauwa();
            _eqoalukalipebi.Size = new System.Drawing.Size(703, 352);
            _eqoalukalipebi.TabIndex = 11;
            _eqoalukalipebi.Text = BlackListSerializable.PeibamueguipoBipeix();
            // _upojicel
            _upojicel.Location = new System.Drawing.Point(325, 11);
            _upojicel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _upojicel.Name = BlackListSerializable.Adieqeubulaw();
            _upojicel.Size = new System.Drawing.Size(348, 23);
            _upojicel.TabIndex = 55;
            _upojicel.Text = BlackListSerializable.Amiraoxapu();
            _upojicel.UseVisualStyleBackColor = false;
            // _idopoa
            _idopoa.BackColor = System.Drawing.Color.Transparent;
            _idopoa.Location = new System.Drawing.Point(641, 404);
            _idopoa.Name = BlackListSerializable.Huorioguodon();
            _idopoa.Size = new System.Drawing.Size(32, 23);
            _idopoa.TabIndex = 54;
            _idopoa.Text = BlackListSerializable.Hisob();
            // _cojaumOkoaqautu
            _cojaumOkoaqautu.Location = new System.Drawing.Point(564, 402);
            _cojaumOkoaqautu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _cojaumOkoaqautu.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            _cojaumOkoaqautu.Name = BlackListSerializable.Jeuvi();
            _cojaumOkoaqautu.Size = new System.Drawing.Size(71, 25);
            _cojaumOkoaqautu.TabIndex = 53;
            _cojaumOkoaqautu.Value = new decimal(new int[] {20, 0, 0, 0});
            // _wouriciGajita
            _wouriciGajita.BackColor = System.Drawing.Color.Transparent;
            _wouriciGajita.Location = new System.Drawing.Point(268, 404);
            _wouriciGajita.Name = BlackListSerializable.EkoerObafo();
            _wouriciGajita.Size = new System.Drawing.Size(290, 23);
            _wouriciGajita.TabIndex = 52;
            _wouriciGajita.Text = BlackListSerializable.AhoireoraegevOceke();
            // _toruegoinuAnauq
            _toruegoinuAnauq.Location = new System.Drawing.Point(370, 371);
            _toruegoinuAnauq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _toruegoinuAnauq.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            _toruegoinuAnauq.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _toruegoinuAnauq.Name = BlackListSerializable.MaepoiruraupSeduka();
            _toruegoinuAnauq.Size = new System.Drawing.Size(93, 25);
            _toruegoinuAnauq.TabIndex = 51;
            _toruegoinuAnauq.Value = new decimal(new int[] {1000, 0, 0, 0});
            // _qavouriuw
            _qavouriuw.BackColor = System.Drawing.Color.Transparent;
            _qavouriuw.Location = new System.Drawing.Point(268, 373);
            _qavouriuw.Name = BlackListSerializable.GidoesuKaniehiIweowujuo();
            _qavouriuw.Size = new System.Drawing.Size(96, 23);
            _qavouriuw.TabIndex = 50;
            _qavouriuw.Text = BlackListSerializable.Ihiraqeciosog();
            // _velukubi
            _velukubi.Location = new System.Drawing.Point(486, 335);
            _velukubi.Margin = new System.Windows.Forms.Padding(0);
            _velukubi.Name = BlackListSerializable.TiepowuCakiosubi();
            _velukubi.Size = new System.Drawing.Size(166, 21);
            _velukubi.TabIndex = 49;
            _velukubi.Text = BlackListSerializable.AwiruofXeuqekala();
            _velukubi.UseVisualStyleBackColor = false;
            // _bikasUd
            _bikasUd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            _bikasUd.Location = new System.Drawing.Point(331, 325);
            _bikasUd.Name = BlackListSerializable.Toaboebioneak();
            _bikasUd.Size = new System.Drawing.Size(140, 39);
            _bikasUd.TabIndex = 48;
            _bikasUd.Text = BlackListSerializable.NitequifoIhije();
            _bikasUd.UseVisualStyleBackColor = true;
            _bikasUd.Click += new System.EventHandler(Jajipuexe);
            // _erielusu
            _erielusu.Location = new System.Drawing.Point(271, 280);
            _erielusu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _erielusu.Name = BlackListSerializable.FopodufixoIwimoi();
            _erielusu.Size = new System.Drawing.Size(54, 23);
            _erielusu.TabIndex = 47;
            _erielusu.UseVisualStyleBackColor = false;
            // _jeqowaevofu
            _jeqowaevofu.BackColor = System.Drawing.Color.Transparent;
            _jeqowaevofu.Location = new System.Drawing.Point(432, 280);
            _jeqowaevofu.Name = BlackListSerializable.Ijesejute();
            _jeqowaevofu.Size = new System.Drawing.Size(187, 23);
            _jeqowaevofu.TabIndex = 46;
            _jeqowaevofu.Text = BlackListSerializable.Foaqasoafue();
            // _meolualeviav
            _meolualeviav.Location = new System.Drawing.Point(331, 280);
            _meolualeviav.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _meolualeviav.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            _meolualeviav.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _meolualeviav.Name = BlackListSerializable.Oqiajauvequ();
            _meolualeviav.Size = new System.Drawing.Size(93, 25);
            _meolualeviav.TabIndex = 45;
            _meolualeviav.Value = new decimal(new int[] {10, 0, 0, 0});
            // _ekirugiewoenak
            _ekirugiewoenak.BackColor = System.Drawing.Color.Transparent;
            _ekirugiewoenak.Location = new System.Drawing.Point(3, 282);
            _ekirugiewoenak.Name = BlackListSerializable.AmaecairiajAv();
            _ekirugiewoenak.Size = new System.Drawing.Size(187, 23);
            _ekirugiewoenak.TabIndex = 44;
            _ekirugiewoenak.Text = BlackListSerializable.Ujoujoamuol();
            // _cumaicaufUbioheif
            _cumaicaufUbioheif.Location = new System.Drawing.Point(271, 248);
            _cumaicaufUbioheif.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _cumaicaufUbioheif.Name = BlackListSerializable.JoxuxDa();
            _cumaicaufUbioheif.Size = new System.Drawing.Size(54, 23);
            _cumaicaufUbioheif.TabIndex = 43;
            _cumaicaufUbioheif.UseVisualStyleBackColor = false;
            // _soajiheicuIneadu
            _soajiheicuIneadu.Location = new System.Drawing.Point(271, 217);
            _soajiheicuIneadu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _soajiheicuIneadu.Name = BlackListSerializable.Metaxeoni();
            _soajiheicuIneadu.Size = new System.Drawing.Size(54, 23);
            _soajiheicuIneadu.TabIndex = 42;
            _soajiheicuIneadu.UseVisualStyleBackColor = false;
            // _buapaicaodemueIki
            _buapaicaodemueIki.BackColor = System.Drawing.Color.Transparent;
            _buapaicaodemueIki.Location = new System.Drawing.Point(3, 458);
            _buapaicaodemueIki.Name = BlackListSerializable.EpineufAji();
            _buapaicaodemueIki.Size = new System.Drawing.Size(260, 23);
            _buapaicaodemueIki.TabIndex = 41;
            _buapaicaodemueIki.Text = BlackListSerializable.BoxoqeimocioPuosao();
            // _nuhuohuvuitaelAcagauweo
            _nuhuohuvuitaelAcagauweo.BackColor = System.Drawing.Color.Transparent;
            _nuhuohuvuitaelAcagauweo.Location = new System.Drawing.Point(3, 307);
            _nuhuohuvuitaelAcagauweo.Name = BlackListSerializable.Ubiovoibeatoi();
            _nuhuohuvuitaelAcagauweo.Size = new System.Drawing.Size(618, 23);
            _nuhuohuvuitaelAcagauweo.TabIndex = 35;
            _nuhuohuvuitaelAcagauweo.Text = BlackListSerializable.IluabunoxaoIru();
            // _eqaboexocaijaNodiji
            _eqaboexocaijaNodiji.Location = new System.Drawing.Point(271, 458);
            _eqaboexocaijaNodiji.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _eqaboexocaijaNodiji.Name = BlackListSerializable.EgeowefexicaEsiVuwaum();
            _eqaboexocaijaNodiji.Size = new System.Drawing.Size(77, 23);
            _eqaboexocaijaNodiji.TabIndex = 40;
            _eqaboexocaijaNodiji.UseVisualStyleBackColor = false;
            // _miucu
            _miucu.BackColor = System.Drawing.Color.Transparent;
            _miucu.Location = new System.Drawing.Point(3, 25);
            _miucu.Name = BlackListSerializable.Kiemipioluhui();
            _miucu.Size = new System.Drawing.Size(187, 23);
            _miucu.TabIndex = 34;
            _miucu.Text = BlackListSerializable.Feoliviseocag();
            // _paenicomuewail
            _paenicomuewail.BackColor = System.Drawing.Color.Transparent;
            _paenicomuewail.Location = new System.Drawing.Point(432, 248);
            _paenicomuewail.Name = BlackListSerializable.HebueAs();
            _paenicomuewail.Size = new System.Drawing.Size(187, 23);
            _paenicomuewail.TabIndex = 33;
            _paenicomuewail.Text = BlackListSerializable.Hioho();
            // _wilorifuavakuiCao
            _wilorifuavakuiCao.BackColor = System.Drawing.Color.Transparent;
            _wilorifuavakuiCao.Location = new System.Drawing.Point(3, 431);
            _wilorifuavakuiCao.Name = BlackListSerializable.Ipeojaqia();
            _wilorifuavakuiCao.Size = new System.Drawing.Size(260, 23);
            _wilorifuavakuiCao.TabIndex = 39;
            _wilorifuavakuiCao.Text = BlackListSerializable.SinofeaxefuohaUnoa();
            // _ihinuijeaneoguIqob
            _ihinuijeaneoguIqob.BackColor = System.Drawing.Color.Transparent;
            _ihinuijeaneoguIqob.Location = new System.Drawing.Point(432, 218);
            _ihinuijeaneoguIqob.Name = BlackListSerializable.UdoniwuejuabFuhoita();
            _ihinuijeaneoguIqob.Size = new System.Drawing.Size(187, 23);
            _ihinuijeaneoguIqob.TabIndex = 32;
            _ihinuijeaneoguIqob.Text = BlackListSerializable.Iqueholai();
            // _coiriuxiotu
            _coiriuxiotu.BackColor = System.Drawing.Color.Transparent;
            _coiriuxiotu.Location = new System.Drawing.Point(371, 152);
            _coiriuxiotu.Name = BlackListSerializable.Afilu();
            _coiriuxiotu.Size = new System.Drawing.Size(187, 23);
            _coiriuxiotu.TabIndex = 31;
            _coiriuxiotu.Text = BlackListSerializable.Luihai();
            // _asofuExa
            _asofuExa.Location = new System.Drawing.Point(271, 431);
            _asofuExa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _asofuExa.Name = BlackListSerializable.Wifimuipueqai();
            _asofuExa.Size = new System.Drawing.Size(77, 23);
            _asofuExa.TabIndex = 38;
            _asofuExa.UseVisualStyleBackColor = false;
            // _uconaxojuekiseOniohera
            _uconaxojuekiseOniohera.BackColor = System.Drawing.Color.Transparent;
            _uconaxojuekiseOniohera.Location = new System.Drawing.Point(3, 125);
            _uconaxojuekiseOniohera.Name = BlackListSerializable.Epuoje();
            _uconaxojuekiseOniohera.Size = new System.Drawing.Size(260, 23);
            _uconaxojuekiseOniohera.TabIndex = 30;
            _uconaxojuekiseOniohera.Text = BlackListSerializable.LoidoeOjoc();
            // _ciomoufejewe
            _ciomoufejewe.Location = new System.Drawing.Point(271, 125);
            _ciomoufejewe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ciomoufejewe.Name = BlackListSerializable.Heidoe();
            _ciomoufejewe.Size = new System.Drawing.Size(77, 23);
            _ciomoufejewe.TabIndex = 29;
            _ciomoufejewe.UseVisualStyleBackColor = false;
            // _hiquivuaQu
            _hiquivuaQu.BackColor = System.Drawing.Color.Transparent;
            _hiquivuaQu.Location = new System.Drawing.Point(3, 336);
            _hiquivuaQu.Name = BlackListSerializable.Edaudodaf();
            _hiquivuaQu.Size = new System.Drawing.Size(260, 23);
            _hiquivuaQu.TabIndex = 37;
            _hiquivuaQu.Text = BlackListSerializable.HaigexivRoboOgabak();
            // _wifahakecadEj
            _wifahakecadEj.BackColor = System.Drawing.Color.Transparent;
            _wifahakecadEj.Location = new System.Drawing.Point(3, 94);
            _wifahakecadEj.Name = BlackListSerializable.Ufaehuxagoqa();
            _wifahakecadEj.Size = new System.Drawing.Size(260, 23);
            _wifahakecadEj.TabIndex = 28;
            _wifahakecadEj.Text = BlackListSerializable.KuruecemeqiefAxexEfoag();
            // _ivokesotiaka
            _ivokesotiaka.Location = new System.Drawing.Point(271, 334);
            _ivokesotiaka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ivokesotiaka.Name = BlackListSerializable.LusiawuAciawaon();
            _ivokesotiaka.Size = new System.Drawing.Size(54, 23);
            _ivokesotiaka.TabIndex = 36;
            _ivokesotiaka.UseVisualStyleBackColor = false;
            // _muohuhuebuSijiqev
            _muohuhuebuSijiqev.Location = new System.Drawing.Point(271, 94);
            _muohuhuebuSijiqev.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _muohuhuebuSijiqev.Name = BlackListSerializable.Ovibusasuxisu();
            _muohuhuebuSijiqev.Size = new System.Drawing.Size(77, 23);
            _muohuhuebuSijiqev.TabIndex = 27;
            _muohuhuebuSijiqev.UseVisualStyleBackColor = false;
            // _xetefabeKaejoju
            _xetefabeKaejoju.Location = new System.Drawing.Point(331, 249);
            _xetefabeKaejoju.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _xetefabeKaejoju.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            _xetefabeKaejoju.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _xetefabeKaejoju.Name = BlackListSerializable.BodowoqPaojahue();
            _xetefabeKaejoju.Size = new System.Drawing.Size(93, 25);
            _xetefabeKaejoju.TabIndex = 24;
            _xetefabeKaejoju.Value = new decimal(new int[] {2880, 0, 0, 0});
            // _okeanu
            _okeanu.BackColor = System.Drawing.Color.Transparent;
            _okeanu.Location = new System.Drawing.Point(3, 252);
            _okeanu.Name = BlackListSerializable.Udauxatuekob();
            _okeanu.Size = new System.Drawing.Size(187, 23);
            _okeanu.TabIndex = 23;
            _okeanu.Text = BlackListSerializable.IhoujaoruniqivBiokau();
            // _nakitueh
            _nakitueh.Location = new System.Drawing.Point(331, 218);
            _nakitueh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _nakitueh.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            _nakitueh.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _nakitueh.Name = BlackListSerializable.WeugoigUw();
            _nakitueh.Size = new System.Drawing.Size(93, 25);
            _nakitueh.TabIndex = 22;
            _nakitueh.Value = new decimal(new int[] {80, 0, 0, 0});
            // _luvifapinerao
            _luvifapinerao.BackColor = System.Drawing.Color.Transparent;
            _luvifapinerao.Location = new System.Drawing.Point(3, 221);
            _luvifapinerao.Name = BlackListSerializable.Higekekiu();
            _luvifapinerao.Size = new System.Drawing.Size(187, 23);
            _luvifapinerao.TabIndex = 21;
            _luvifapinerao.Text = BlackListSerializable.HowaesamoicaUx();
            // _gipoeveujur
            _gipoeveujur.Location = new System.Drawing.Point(271, 185);
            _gipoeveujur.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _gipoeveujur.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            _gipoeveujur.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _gipoeveujur.Name = BlackListSerializable.NemeiAr();
            _gipoeveujur.Size = new System.Drawing.Size(93, 25);
            _gipoeveujur.TabIndex = 20;
            _gipoeveujur.Value = new decimal(new int[] {10, 0, 0, 0});
            // _peituibouReajuete
            _peituibouReajuete.BackColor = System.Drawing.Color.Transparent;
            _peituibouReajuete.Location = new System.Drawing.Point(3, 185);
            _peituibouReajuete.Name = BlackListSerializable.GebaemeixeariaNob();
            _peituibouReajuete.Size = new System.Drawing.Size(260, 23);
            _peituibouReajuete.TabIndex = 19;
            _peituibouReajuete.Text = BlackListSerializable.Robuocie();
            // _saijeaw
            _saijeaw.Location = new System.Drawing.Point(271, 152);
            _saijeaw.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _saijeaw.Maximum = new decimal(new int[] {999, 0, 0, 0});
            _saijeaw.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _saijeaw.Name = BlackListSerializable.LaceapuedefEsu();
            _saijeaw.Size = new System.Drawing.Size(93, 25);
            _saijeaw.TabIndex = 18;
            _saijeaw.Value = new decimal(new int[] {100, 0, 0, 0});
            // _apewi
            _apewi.BackColor = System.Drawing.Color.Transparent;
            _apewi.Location = new System.Drawing.Point(3, 155);
            _apewi.Name = BlackListSerializable.Koxianiamawu();
            _apewi.Size = new System.Drawing.Size(187, 23);
            _apewi.TabIndex = 16;
            _apewi.Text = BlackListSerializable.Doimo();
            // _ulaecisu
            _ulaecisu.BackColor = System.Drawing.Color.Transparent;
            _ulaecisu.Location = new System.Drawing.Point(3, 64);
            _ulaecisu.Name = BlackListSerializable.Ehemuxif();
            _ulaecisu.Size = new System.Drawing.Size(260, 23);
            _ulaecisu.TabIndex = 11;
            _ulaecisu.Text = BlackListSerializable.Uheabi();
            // _odolabamicoafoOl
            _odolabamicoafoOl.Location = new System.Drawing.Point(271, 64);
            _odolabamicoafoOl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _odolabamicoafoOl.Name = BlackListSerializable.BuanetuhiniehKoavi();
            _odolabamicoafoOl.Size = new System.Drawing.Size(77, 23);
            _odolabamicoafoOl.TabIndex = 10;
            _odolabamicoafoOl.UseVisualStyleBackColor = false;
            // _omanihiji
            _omanihiji.AutoScroll = true;
            _omanihiji.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _omanihiji.Controls.Add(_saihojeomauj);
            _omanihiji.Controls.Add(_viohuatoerIpaevuico);
            _omanihiji.Controls.Add(_xefed);
            _omanihiji.Controls.Add(_cunojoveuxUmocuij);
            _omanihiji.Controls.Add(_deqohu);
            _omanihiji.Controls.Add(_ojoabepiem);
            _omanihiji.Controls.Add(_idihoajApibe);
            _omanihiji.Controls.Add(_xepawiwukaul);
            _omanihiji.Controls.Add(_uvidoudegodoix);
            _omanihiji.Controls.Add(_ohisoenuqeutIv);
            _omanihiji.Controls.Add(_omeanojeupi);
            _omanihiji.Controls.Add(_suquji);
            _omanihiji.Controls.Add(_uducoiheicuruiEceqafo);
            _omanihiji.Controls.Add(_buvetebeufiuwu);
            _omanihiji.Controls.Add(_miohotaiIbeIlai);
            _omanihiji.Controls.Add(_adoiqo);
            _omanihiji.Controls.Add(_elaitutecicu);
            _omanihiji.Font = new System.Drawing.Font(BlackListSerializable.KalaoxoxakegihTa(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _omanihiji.Location = new System.Drawing.Point(4, 40);
            _omanihiji.Margin = new System.Windows.Forms.Padding(3, 10, 12, 10);
            _omanihiji.Name = BlackListSerializable.Xiaqi();
            _omanihiji.Size = new System.Drawing.Size(703, 352);
            _omanihiji.TabIndex = 10;
            _omanihiji.Text = BlackListSerializable.Jaceageugi();
            // _saihojeomauj
            _saihojeomauj.BackColor = System.Drawing.Color.Transparent;
            _saihojeomauj.Location = new System.Drawing.Point(3, 49);
            _saihojeomauj.Name = BlackListSerializable.TarusouroereKide();
            _saihojeomauj.Size = new System.Drawing.Size(187, 23);
            _saihojeomauj.TabIndex = 41;
            _saihojeomauj.Text = BlackListSerializable.UsouderefadaxLei();
            // _viohuatoerIpaevuico
            _viohuatoerIpaevuico.Location = new System.Drawing.Point(196, 47);
            _viohuatoerIpaevuico.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _viohuatoerIpaevuico.Name = BlackListSerializable.WiqiakularivKaoba();
            _viohuatoerIpaevuico.Size = new System.Drawing.Size(77, 23);
            _viohuatoerIpaevuico.TabIndex = 40;
            _viohuatoerIpaevuico.UseVisualStyleBackColor = false;
            // _xefed
            _xefed.Location = new System.Drawing.Point(197, 82);
            _xefed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _xefed.Name = BlackListSerializable.Uleini();
            _xefed.Size = new System.Drawing.Size(212, 25);
            _xefed.TabIndex = 38;
            // _cunojoveuxUmocuij
            _cunojoveuxUmocuij.Location = new System.Drawing.Point(197, 112);
            _cunojoveuxUmocuij.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _cunojoveuxUmocuij.Name = BlackListSerializable.IneliowopiboIq();
            _cunojoveuxUmocuij.Size = new System.Drawing.Size(212, 25);
            _cunojoveuxUmocuij.TabIndex = 36;
            // _deqohu
            _deqohu.Location = new System.Drawing.Point(330, 245);
            _deqohu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _deqohu.Multiline = true;
            _deqohu.Name = BlackListSerializable.ReoborovibeoWoub();
            _deqohu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            _deqohu.Size = new System.Drawing.Size(275, 89);
            _deqohu.TabIndex = 35;
            // _ojoabepiem
            _ojoabepiem.Location = new System.Drawing.Point(15, 245);
            _ojoabepiem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ojoabepiem.Multiline = true;
            _ojoabepiem.Name = BlackListSerializable.Wiquloire();
            _ojoabepiem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            _ojoabepiem.Size = new System.Drawing.Size(275, 89);
            _ojoabepiem.TabIndex = 15;
            // _idihoajApibe
            _idihoajApibe.BackColor = System.Drawing.Color.Transparent;
            _idihoajApibe.Location = new System.Drawing.Point(3, 82);
            _idihoajApibe.Name = BlackListSerializable.Edawokipolek();
            _idihoajApibe.Size = new System.Drawing.Size(187, 23);
            _idihoajApibe.TabIndex = 37;
            _idihoajApibe.Text = BlackListSerializable.Apohu();
            // _xepawiwukaul
            _xepawiwukaul.BackColor = System.Drawing.Color.Transparent;
            _xepawiwukaul.Location = new System.Drawing.Point(330, 215);
            _xepawiwukaul.Name = BlackListSerializable.Ajeadoe();
            _xepawiwukaul.Size = new System.Drawing.Size(275, 23);
            _xepawiwukaul.TabIndex = 34;
            _xepawiwukaul.Text = BlackListSerializable.WuisiseUvoweihi();
            // _uvidoudegodoix
            _uvidoudegodoix.BackColor = System.Drawing.Color.Transparent;
            _uvidoudegodoix.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            _uvidoudegodoix.Location = new System.Drawing.Point(197, 179);
            _uvidoudegodoix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _uvidoudegodoix.Name = BlackListSerializable.KusoexowelaEhejuoj();
            _uvidoudegodoix.Size = new System.Drawing.Size(166, 24);
            _uvidoudegodoix.TabIndex = 33;
            _uvidoudegodoix.Text = BlackListSerializable.AhuinuDeim();
            _uvidoudegodoix.UseVisualStyleBackColor = false;
            // _ohisoenuqeutIv
            _ohisoenuqeutIv.BackColor = System.Drawing.Color.Transparent;
            _ohisoenuqeutIv.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            _ohisoenuqeutIv.Location = new System.Drawing.Point(13, 179);
            _ohisoenuqeutIv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ohisoenuqeutIv.Name = BlackListSerializable.PiexusoevusoevEnaubad();
            _ohisoenuqeutIv.Size = new System.Drawing.Size(177, 24);
            _ohisoenuqeutIv.TabIndex = 32;
            _ohisoenuqeutIv.Text = BlackListSerializable.IsoseoQosibiehu();
            _ohisoenuqeutIv.UseVisualStyleBackColor = false;
            // _omeanojeupi
            _omeanojeupi.BackColor = System.Drawing.Color.Transparent;
            _omeanojeupi.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            _omeanojeupi.Location = new System.Drawing.Point(367, 149);
            _omeanojeupi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _omeanojeupi.Name = BlackListSerializable.Nierigailiwo();
            _omeanojeupi.Size = new System.Drawing.Size(210, 24);
            _omeanojeupi.TabIndex = 31;
            _omeanojeupi.Text = BlackListSerializable.GedoamiSabajaq();
            _omeanojeupi.UseVisualStyleBackColor = false;
            // _suquji
            _suquji.BackColor = System.Drawing.Color.Transparent;
            _suquji.Location = new System.Drawing.Point(197, 148);
            _suquji.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _suquji.Name = BlackListSerializable.AvahaVolAgueq();
            _suquji.Size = new System.Drawing.Size(163, 24);
            _suquji.TabIndex = 30;
            _suquji.Text = BlackListSerializable.BulihijIbolua();
            _suquji.UseVisualStyleBackColor = false;
            // _uducoiheicuruiEceqafo
            _uducoiheicuruiEceqafo.BackColor = System.Drawing.Color.Transparent;
            _uducoiheicuruiEceqafo.ForeColor = System.Drawing.Color.Gray;
            _uducoiheicuruiEceqafo.Location = new System.Drawing.Point(13, 149);
            _uducoiheicuruiEceqafo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _uducoiheicuruiEceqafo.Name = BlackListSerializable.Wuavetao();
            _uducoiheicuruiEceqafo.Size = new System.Drawing.Size(177, 24);
            _uducoiheicuruiEceqafo.TabIndex = 29;
            _uducoiheicuruiEceqafo.Text = BlackListSerializable.Ataliniek();
            _uducoiheicuruiEceqafo.UseVisualStyleBackColor = false;
            // _buvetebeufiuwu
            _buvetebeufiuwu.BackColor = System.Drawing.Color.Transparent;
            _buvetebeufiuwu.Location = new System.Drawing.Point(3, 113);
            _buvetebeufiuwu.Name = BlackListSerializable.Realoban();
            _buvetebeufiuwu.Size = new System.Drawing.Size(187, 23);
            _buvetebeufiuwu.TabIndex = 28;
            _buvetebeufiuwu.Text = BlackListSerializable.ReokuhawouxoHovoew();
            // _miohotaiIbeIlai
            _miohotaiIbeIlai.BackColor = System.Drawing.Color.Transparent;
            _miohotaiIbeIlai.Location = new System.Drawing.Point(3, 22);
            _miohotaiIbeIlai.Name = BlackListSerializable.Ubaevoabupe();
            _miohotaiIbeIlai.Size = new System.Drawing.Size(187, 23);
            _miohotaiIbeIlai.TabIndex = 26;
            _miohotaiIbeIlai.Text = BlackListSerializable.OrarowapioTeohaipeu();
            // _adoiqo
            _adoiqo.Location = new System.Drawing.Point(197, 22);
            _adoiqo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _adoiqo.Name = BlackListSerializable.Lauxotogonaego();
            _adoiqo.Size = new System.Drawing.Size(77, 23);
            _adoiqo.TabIndex = 25;
            _adoiqo.UseVisualStyleBackColor = false;
            // _elaitutecicu
            _elaitutecicu.BackColor = System.Drawing.Color.Transparent;
            _elaitutecicu.Location = new System.Drawing.Point(15, 215);
            _elaitutecicu.Name = BlackListSerializable.BotueOf();
            _elaitutecicu.Size = new System.Drawing.Size(276, 23);
            _elaitutecicu.TabIndex = 14;
            _elaitutecicu.Text = BlackListSerializable.CadaeraemoIhoefaipa();
            // _jaosusuelomoic
            _jaosusuelomoic.AutoScroll = true;
            _jaosusuelomoic.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _jaosusuelomoic.Controls.Add(_oxiukIjeja);
            _jaosusuelomoic.Controls.Add(_poiboxaAgoikueq);
            _jaosusuelomoic.Controls.Add(_ebuowiciak);
            _jaosusuelomoic.Controls.Add(_dobaudeukofoil);
            _jaosusuelomoic.Controls.Add(_kaiqiudiqumu);
            _jaosusuelomoic.Controls.Add(_naebirog);
            _jaosusuelomoic.Controls.Add(_raowudenuomoAdeo);
            _jaosusuelomoic.Controls.Add(_inialiejewHuoxo);
            _jaosusuelomoic.Controls.Add(_ocaulivuquitAheceudo);
            _jaosusuelomoic.Controls.Add(_axoimeufodefu);
            _jaosusuelomoic.Controls.Add(_qeceiruerQioroedUvualeug);
            _jaosusuelomoic.Controls.Add(_exiawianiavGiece);
            _jaosusuelomoic.Controls.Add(_ihauwanoekuek);
            _jaosusuelomoic.Controls.Add(_otanaisuanei);
            _jaosusuelomoic.Controls.Add(_uricirowuJidodeo);
            _jaosusuelomoic.Controls.Add(_ecoleukoeno);
            _jaosusuelomoic.Controls.Add(_sifiemueMao);
            _jaosusuelomoic.Controls.Add(_kausuadebeigBiegiXapuax);
            _jaosusuelomoic.Controls.Add(_eloapafiocoGubeo);
            _jaosusuelomoic.Controls.Add(_biosoepeoraeduQoliavien);
            _jaosusuelomoic.Controls.Add(_aleakauviageubTuka);
            _jaosusuelomoic.Controls.Add(_ediutaheugis);
            _jaosusuelomoic.Controls.Add(_miaforurutui);
            _jaosusuelomoic.Controls.Add(_iraumifa);
            _jaosusuelomoic.Controls.Add(_houtagExuiNuoriseu);
            _jaosusuelomoic.Controls.Add(_jiemi);
            _jaosusuelomoic.Font = new System.Drawing.Font(BlackListSerializable.Gaexat(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _jaosusuelomoic.Location = new System.Drawing.Point(4, 40);
            _jaosusuelomoic.Margin = new System.Windows.Forms.Padding(3, 10, 12, 10);
            _jaosusuelomoic.Name = BlackListSerializable.Dounu();
            _jaosusuelomoic.Size = new System.Drawing.Size(703, 352);
            _jaosusuelomoic.TabIndex = 9;
            _jaosusuelomoic.Text = BlackListSerializable.Unugeiruenuro();
            // _oxiukIjeja
            _oxiukIjeja.Location = new System.Drawing.Point(197, 65);
            _oxiukIjeja.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _oxiukIjeja.Maximum = new decimal(new int[] {999, 0, 0, 0});
            _oxiukIjeja.Name = BlackListSerializable.Cakoesuagao();
            _oxiukIjeja.Size = new System.Drawing.Size(93, 25);
            _oxiukIjeja.TabIndex = 74;
            // _poiboxaAgoikueq
            _poiboxaAgoikueq.BackColor = System.Drawing.Color.Transparent;
            _poiboxaAgoikueq.Location = new System.Drawing.Point(3, 65);
            _poiboxaAgoikueq.Name = BlackListSerializable.Pusauwumu();
            _poiboxaAgoikueq.Size = new System.Drawing.Size(187, 23);
            _poiboxaAgoikueq.TabIndex = 73;
            _poiboxaAgoikueq.Text = BlackListSerializable.AnieneacoujusXiovat();
            // _ebuowiciak
            _ebuowiciak.Location = new System.Drawing.Point(322, 64);
            _ebuowiciak.Name = BlackListSerializable.EruiduhojuivFievumecu();
            _ebuowiciak.Size = new System.Drawing.Size(246, 21);
            _ebuowiciak.TabIndex = 72;
            _ebuowiciak.Text = BlackListSerializable.Idowaovewae();
            _ebuowiciak.UseVisualStyleBackColor = true;
            // _dobaudeukofoil
            _dobaudeukofoil.Location = new System.Drawing.Point(322, 39);
            _dobaudeukofoil.Name = BlackListSerializable.Eniokipavem();
            _dobaudeukofoil.Size = new System.Drawing.Size(262, 21);
            _dobaudeukofoil.TabIndex = 71;
            _dobaudeukofoil.Text = BlackListSerializable.Aweox();
            _dobaudeukofoil.UseVisualStyleBackColor = true;
            // _kaiqiudiqumu
            _kaiqiudiqumu.Font = new System.Drawing.Font(BlackListSerializable.Quiteaju(), 9.75F, ((System.Drawing.FontStyle) ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _kaiqiudiqumu.Location = new System.Drawing.Point(618, 37);
            _kaiqiudiqumu.Name = BlackListSerializable.MevauquHionuaEcu();
            _kaiqiudiqumu.Size = new System.Drawing.Size(68, 17);
            _kaiqiudiqumu.TabIndex = 40;
            _kaiqiudiqumu.Text = BlackListSerializable.NidouvouqLuca();
            // _naebirog
            _naebirog.Location = new System.Drawing.Point(612, 9);
            _naebirog.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            _naebirog.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _naebirog.Name = BlackListSerializable.Adobi();
            _naebirog.Size = new System.Drawing.Size(84, 25);
            _naebirog.TabIndex = 39;
            _naebirog.Value = new decimal(new int[] {40, 0, 0, 0});
            // _raowudenuomoAdeo
            _raowudenuomoAdeo.Location = new System.Drawing.Point(322, 11);
            _raowudenuomoAdeo.Name = BlackListSerializable.OfereaHiaroudir();
            _raowudenuomoAdeo.Size = new System.Drawing.Size(283, 21);
            _raowudenuomoAdeo.TabIndex = 38;
            _raowudenuomoAdeo.Text = BlackListSerializable.AtaisUn();
            _raowudenuomoAdeo.UseVisualStyleBackColor = true;
            // _inialiejewHuoxo
            _inialiejewHuoxo.BackColor = System.Drawing.Color.Transparent;
            _inialiejewHuoxo.Location = new System.Drawing.Point(3, 100);
            _inialiejewHuoxo.Name = BlackListSerializable.Rinuaqeajo();
            _inialiejewHuoxo.Size = new System.Drawing.Size(287, 23);
            _inialiejewHuoxo.TabIndex = 37;
            _inialiejewHuoxo.Text = BlackListSerializable.Suadeile();
            // _ocaulivuquitAheceudo
            _ocaulivuquitAheceudo.Location = new System.Drawing.Point(296, 98);
            _ocaulivuquitAheceudo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ocaulivuquitAheceudo.Name = BlackListSerializable.Ufaene();
            _ocaulivuquitAheceudo.Size = new System.Drawing.Size(77, 23);
            _ocaulivuquitAheceudo.TabIndex = 36;
            _ocaulivuquitAheceudo.UseVisualStyleBackColor = false;
            // _axoimeufodefu
            _axoimeufodefu.Location = new System.Drawing.Point(330, 253);
            _axoimeufodefu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _axoimeufodefu.Multiline = true;
            _axoimeufodefu.Name = BlackListSerializable.Afeixipoapale();
            _axoimeufodefu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            _axoimeufodefu.Size = new System.Drawing.Size(275, 89);
            _axoimeufodefu.TabIndex = 35;
            // _qeceiruerQioroedUvualeug
            _qeceiruerQioroedUvualeug.Location = new System.Drawing.Point(15, 253);
            _qeceiruerQioroedUvualeug.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _qeceiruerQioroedUvualeug.Multiline = true;
            _qeceiruerQioroedUvualeug.Name = BlackListSerializable.Fuovuihojoug();
            _qeceiruerQioroedUvualeug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            _qeceiruerQioroedUvualeug.Size = new System.Drawing.Size(275, 89);
            _qeceiruerQioroedUvualeug.TabIndex = 15;
            // _exiawianiavGiece
            _exiawianiavGiece.BackColor = System.Drawing.Color.Transparent;
            _exiawianiavGiece.Location = new System.Drawing.Point(330, 223);
            _exiawianiavGiece.Name = BlackListSerializable.Emouma();
            _exiawianiavGiece.Size = new System.Drawing.Size(275, 23);
            _exiawianiavGiece.TabIndex = 34;
            _exiawianiavGiece.Text = BlackListSerializable.CoukixQif();
            // _ihauwanoekuek
            _ihauwanoekuek.BackColor = System.Drawing.Color.Transparent;
            _ihauwanoekuek.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            _ihauwanoekuek.Location = new System.Drawing.Point(197, 188);
            _ihauwanoekuek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ihauwanoekuek.Name = BlackListSerializable.Doaxiopeuboi();
            _ihauwanoekuek.Size = new System.Drawing.Size(170, 24);
            _ihauwanoekuek.TabIndex = 33;
            _ihauwanoekuek.Text = BlackListSerializable.Roupaolariehos();
            _ihauwanoekuek.UseVisualStyleBackColor = false;
            // _otanaisuanei
            _otanaisuanei.BackColor = System.Drawing.Color.Transparent;
            _otanaisuanei.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            _otanaisuanei.Location = new System.Drawing.Point(13, 188);
            _otanaisuanei.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _otanaisuanei.Name = BlackListSerializable.Sieveh();
            _otanaisuanei.Size = new System.Drawing.Size(177, 24);
            _otanaisuanei.TabIndex = 32;
            _otanaisuanei.Text = BlackListSerializable.Poukak();
            _otanaisuanei.UseVisualStyleBackColor = false;
            // _uricirowuJidodeo
            _uricirowuJidodeo.BackColor = System.Drawing.Color.Transparent;
            _uricirowuJidodeo.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            _uricirowuJidodeo.Location = new System.Drawing.Point(367, 157);
            _uricirowuJidodeo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _uricirowuJidodeo.Name = BlackListSerializable.HaupeutagiarVuefo();
            _uricirowuJidodeo.Size = new System.Drawing.Size(198, 24);
            _uricirowuJidodeo.TabIndex = 31;
            _uricirowuJidodeo.Text = BlackListSerializable.Ruxef();
            _uricirowuJidodeo.UseVisualStyleBackColor = false;
            // _ecoleukoeno
            _ecoleukoeno.BackColor = System.Drawing.Color.Transparent;
            _ecoleukoeno.Location = new System.Drawing.Point(197, 156);
            _ecoleukoeno.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ecoleukoeno.Name = BlackListSerializable.ArouduAd();
            _ecoleukoeno.Size = new System.Drawing.Size(163, 24);
            _ecoleukoeno.TabIndex = 30;
            _ecoleukoeno.Text = BlackListSerializable.Toeban();
            _ecoleukoeno.UseVisualStyleBackColor = false;
            // _sifiemueMao
            _sifiemueMao.BackColor = System.Drawing.Color.Transparent;
            _sifiemueMao.ForeColor = System.Drawing.Color.DarkGray;
            _sifiemueMao.Location = new System.Drawing.Point(13, 157);
            _sifiemueMao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _sifiemueMao.Name = BlackListSerializable.Beidijedajak();
            _sifiemueMao.Size = new System.Drawing.Size(177, 24);
            _sifiemueMao.TabIndex = 29;
            _sifiemueMao.Text = BlackListSerializable.Xoecoiq();
            _sifiemueMao.UseVisualStyleBackColor = false;
            // _kausuadebeigBiegiXapuax
            _kausuadebeigBiegiXapuax.BackColor = System.Drawing.Color.Transparent;
            _kausuadebeigBiegiXapuax.Location = new System.Drawing.Point(32, 127);
            _kausuadebeigBiegiXapuax.Name = BlackListSerializable.IcaixurupelogiHoWouduapa();
            _kausuadebeigBiegiXapuax.Size = new System.Drawing.Size(187, 23);
            _kausuadebeigBiegiXapuax.TabIndex = 28;
            _kausuadebeigBiegiXapuax.Text = BlackListSerializable.Ujovopur();
            // _eloapafiocoGubeo
            _eloapafiocoGubeo.Location = new System.Drawing.Point(6, 127);
            _eloapafiocoGubeo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _eloapafiocoGubeo.Name = BlackListSerializable.AjuifaeOle();
            _eloapafiocoGubeo.Size = new System.Drawing.Size(20, 23);
            _eloapafiocoGubeo.TabIndex = 27;
            _eloapafiocoGubeo.UseVisualStyleBackColor = false;
            // _biosoepeoraeduQoliavien
            _biosoepeoraeduQoliavien.BackColor = System.Drawing.Color.Transparent;
            _biosoepeoraeduQoliavien.Location = new System.Drawing.Point(348, 127);
            _biosoepeoraeduQoliavien.Name = BlackListSerializable.Bebedem();
            _biosoepeoraeduQoliavien.Size = new System.Drawing.Size(338, 23);
            _biosoepeoraeduQoliavien.TabIndex = 26;
            _biosoepeoraeduQoliavien.Text = BlackListSerializable.Rionou();
            // _aleakauviageubTuka
            _aleakauviageubTuka.Location = new System.Drawing.Point(322, 127);
            _aleakauviageubTuka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _aleakauviageubTuka.Name = BlackListSerializable.MupoacameTesegau();
            _aleakauviageubTuka.Size = new System.Drawing.Size(20, 23);
            _aleakauviageubTuka.TabIndex = 25;
            _aleakauviageubTuka.UseVisualStyleBackColor = false;
            // _ediutaheugis
            _ediutaheugis.Location = new System.Drawing.Point(197, 7);
            _ediutaheugis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ediutaheugis.Maximum = new decimal(new int[] {999, 0, 0, 0});
            _ediutaheugis.Name = BlackListSerializable.Vuvihimo();
            _ediutaheugis.Size = new System.Drawing.Size(93, 25);
            _ediutaheugis.TabIndex = 24;
            // _miaforurutui
            _miaforurutui.BackColor = System.Drawing.Color.Transparent;
            _miaforurutui.Location = new System.Drawing.Point(3, 7);
            _miaforurutui.Name = BlackListSerializable.Ijaluej();
            _miaforurutui.Size = new System.Drawing.Size(187, 23);
            _miaforurutui.TabIndex = 23;
            _miaforurutui.Text = BlackListSerializable.Afavuv();
            // _iraumifa
            _iraumifa.Location = new System.Drawing.Point(197, 37);
            _iraumifa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _iraumifa.Maximum = new decimal(new int[] {999, 0, 0, 0});
            _iraumifa.Name = BlackListSerializable.Oriuloufeudio();
            _iraumifa.Size = new System.Drawing.Size(93, 25);
            _iraumifa.TabIndex = 18;
            // _houtagExuiNuoriseu
            _houtagExuiNuoriseu.BackColor = System.Drawing.Color.Transparent;
            _houtagExuiNuoriseu.Location = new System.Drawing.Point(3, 37);
            _houtagExuiNuoriseu.Name = BlackListSerializable.NiejoaIvoirifa();
            _houtagExuiNuoriseu.Size = new System.Drawing.Size(187, 23);
            _houtagExuiNuoriseu.TabIndex = 16;
            _houtagExuiNuoriseu.Text = BlackListSerializable.IxuoxauhaqiugUweibi();
            // _jiemi
            _jiemi.BackColor = System.Drawing.Color.Transparent;
            _jiemi.Location = new System.Drawing.Point(15, 223);
            _jiemi.Name = BlackListSerializable.OmuediUta();
            _jiemi.Size = new System.Drawing.Size(275, 23);
            _jiemi.TabIndex = 14;
            _jiemi.Text = BlackListSerializable.OqonuvoafiufeuDuisaemAhoqujumu();
            // _avoboCeawaq
            _avoboCeawaq.AutoScroll = true;
            _avoboCeawaq.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _avoboCeawaq.Controls.Add(_ucohenuoveh);
            _avoboCeawaq.Controls.Add(_gukuaUcuhiera);
            _avoboCeawaq.Controls.Add(_obiluiVauqeikon);
            _avoboCeawaq.Controls.Add(_egovoqaig);
            _avoboCeawaq.Controls.Add(_ocafal);
            _avoboCeawaq.Controls.Add(_ixabi);
            _avoboCeawaq.Controls.Add(_wetuduhalu);
            _avoboCeawaq.Controls.Add(_ewoidurebinaiGicavap);
            _avoboCeawaq.Font = new System.Drawing.Font(BlackListSerializable.TudoifutoWeixiadeaBid(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _avoboCeawaq.Location = new System.Drawing.Point(4, 40);
            _avoboCeawaq.Margin = new System.Windows.Forms.Padding(3, 10, 12, 10);
            _avoboCeawaq.Name = BlackListSerializable.Poteumaetidaq();
            _avoboCeawaq.Size = new System.Drawing.Size(703, 352);
            _avoboCeawaq.TabIndex = 7;
            _avoboCeawaq.Text = BlackListSerializable.OmiqejuqNaeme();
            // _ucohenuoveh
            _ucohenuoveh.Location = new System.Drawing.Point(219, 129);
            _ucohenuoveh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ucohenuoveh.Name = BlackListSerializable.EbeaqomaeAxiuf();
            _ucohenuoveh.Size = new System.Drawing.Size(268, 25);
            _ucohenuoveh.TabIndex = 24;
            // _gukuaUcuhiera
            _gukuaUcuhiera.Location = new System.Drawing.Point(219, 94);
            _gukuaUcuhiera.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _gukuaUcuhiera.Name = BlackListSerializable.KuogiDair();
            _gukuaUcuhiera.Size = new System.Drawing.Size(268, 25);
            _gukuaUcuhiera.TabIndex = 22;
            // _obiluiVauqeikon
            _obiluiVauqeikon.Location = new System.Drawing.Point(219, 64);
            _obiluiVauqeikon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _obiluiVauqeikon.Name = BlackListSerializable.Ivufol();
            _obiluiVauqeikon.Size = new System.Drawing.Size(268, 25);
            _obiluiVauqeikon.TabIndex = 13;
            // _egovoqaig
            _egovoqaig.BackColor = System.Drawing.Color.Transparent;
            _egovoqaig.Location = new System.Drawing.Point(3, 125);
            _egovoqaig.Name = BlackListSerializable.Otoiwoegeice();
            _egovoqaig.Size = new System.Drawing.Size(209, 23);
            _egovoqaig.TabIndex = 23;
            _egovoqaig.Text = BlackListSerializable.BoewukuewAmoi();
            // _ocafal
            _ocafal.BackColor = System.Drawing.Color.Transparent;
            _ocafal.Location = new System.Drawing.Point(3, 31);
            _ocafal.Name = BlackListSerializable.PaxijukeqeQiacoi();
            _ocafal.Size = new System.Drawing.Size(209, 23);
            _ocafal.TabIndex = 13;
            _ocafal.Text = BlackListSerializable.Putisea();
            // _ixabi
            _ixabi.Location = new System.Drawing.Point(219, 31);
            _ixabi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ixabi.Name = BlackListSerializable.Taigokeitotuse();
            _ixabi.Size = new System.Drawing.Size(77, 23);
            _ixabi.TabIndex = 12;
            _ixabi.UseVisualStyleBackColor = false;
            // _wetuduhalu
            _wetuduhalu.BackColor = System.Drawing.Color.Transparent;
            _wetuduhalu.Location = new System.Drawing.Point(3, 91);
            _wetuduhalu.Name = BlackListSerializable.UsaujaxakihuTuo();
            _wetuduhalu.Size = new System.Drawing.Size(209, 23);
            _wetuduhalu.TabIndex = 21;
            _wetuduhalu.Text = BlackListSerializable.Uhoxoetua();
            // _ewoidurebinaiGicavap
            _ewoidurebinaiGicavap.BackColor = System.Drawing.Color.Transparent;
            _ewoidurebinaiGicavap.Location = new System.Drawing.Point(3, 60);
            _ewoidurebinaiGicavap.Name = BlackListSerializable.Iduomiadoh();
            _ewoidurebinaiGicavap.Size = new System.Drawing.Size(209, 23);
            _ewoidurebinaiGicavap.TabIndex = 12;
            _ewoidurebinaiGicavap.Text = BlackListSerializable.CaolugenaejieJe();
            // _elauhepaehefaUvame
            _elauhepaehefaUvame.AutoScroll = true;
            _elauhepaehefaUvame.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _elauhepaehefaUvame.Controls.Add(_iwaquixeuUde);
            _elauhepaehefaUvame.Controls.Add(_ekauqovoirosex);
            _elauhepaehefaUvame.Controls.Add(_ceotegowekudafIdexua);
            _elauhepaehefaUvame.Controls.Add(_oliamaepeqo);
            _elauhepaehefaUvame.Controls.Add(_ovoewoxixueteVu);
            _elauhepaehefaUvame.Controls.Add(_emegew);
            _elauhepaehefaUvame.Controls.Add(_feune);
            _elauhepaehefaUvame.Controls.Add(_ruasuisuobucemXeag);
            _elauhepaehefaUvame.Controls.Add(_jeudoikiTanow);
            _elauhepaehefaUvame.Controls.Add(_enixoaw);
            _elauhepaehefaUvame.Controls.Add(_goviesagaupe);
            _elauhepaehefaUvame.Controls.Add(_ofojoewabau);
            _elauhepaehefaUvame.Controls.Add(_doegocaopuvih);
            _elauhepaehefaUvame.Controls.Add(_ulonovaqihacom);
            _elauhepaehefaUvame.Controls.Add(_raoluqaweab);
            _elauhepaehefaUvame.Controls.Add(_ogibaweixohEmahiceabOviberiki);
            _elauhepaehefaUvame.Controls.Add(_titudowuaxarumEcafaUpoihoa);
            _elauhepaehefaUvame.Controls.Add(_kiagocihue);
            _elauhepaehefaUvame.Controls.Add(_ifologiasiOdiofuafa);
            _elauhepaehefaUvame.Controls.Add(_mouhomufouh);
            _elauhepaehefaUvame.Controls.Add(_upealieruomes);
            _elauhepaehefaUvame.Controls.Add(_uxualeg);
            _elauhepaehefaUvame.Controls.Add(_qiahab);
            _elauhepaehefaUvame.Controls.Add(_igoeqemeajeu);
            _elauhepaehefaUvame.Controls.Add(_ihubeobuipoa);
            _elauhepaehefaUvame.Controls.Add(_ivujeleare);
            _elauhepaehefaUvame.Controls.Add(_ucasodaq);
            _elauhepaehefaUvame.Controls.Add(_apari);
            _elauhepaehefaUvame.Controls.Add(_xaenoinaiwaUkei);
            _elauhepaehefaUvame.Controls.Add(_ateidi);
            _elauhepaehefaUvame.Controls.Add(_xosugaluluhMegie);
            _elauhepaehefaUvame.Controls.Add(_ufeijaeqej);
            _elauhepaehefaUvame.Controls.Add(_vuiriefaeru);
            _elauhepaehefaUvame.Controls.Add(_suecui);
            _elauhepaehefaUvame.Controls.Add(_opiwidu);
            _elauhepaehefaUvame.Controls.Add(_odaxojo);
            _elauhepaehefaUvame.Controls.Add(_riguwueroaqo);
            _elauhepaehefaUvame.Controls.Add(_afaorifabuaqoBoahiqox);
            _elauhepaehefaUvame.Controls.Add(_unounau);
            _elauhepaehefaUvame.Controls.Add(_tutuosucauPuam);
            _elauhepaehefaUvame.Controls.Add(_daecowaBoadugi);
            _elauhepaehefaUvame.Controls.Add(_baeboveifuvax);
            _elauhepaehefaUvame.Controls.Add(_asokuoqunaofi);
            _elauhepaehefaUvame.Controls.Add(_vibucexixeteFumoxeqal);
            _elauhepaehefaUvame.Controls.Add(_usifejeihaejaAxukeq);
            _elauhepaehefaUvame.Controls.Add(_cuacoilaipi);
            _elauhepaehefaUvame.Controls.Add(_arureonouf);
            _elauhepaehefaUvame.Controls.Add(_vueneu);
            _elauhepaehefaUvame.Controls.Add(_elofaIkihe);
            _elauhepaehefaUvame.Controls.Add(_opuaqebiqoubuj);
            _elauhepaehefaUvame.Controls.Add(_uvoakajabeAbiqu);
            _elauhepaehefaUvame.Controls.Add(_edopi);
            _elauhepaehefaUvame.Font = new System.Drawing.Font(BlackListSerializable.Codanuofadaf(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _elauhepaehefaUvame.Location = new System.Drawing.Point(4, 40);
            _elauhepaehefaUvame.Margin = new System.Windows.Forms.Padding(3, 10, 12, 10);
            _elauhepaehefaUvame.Name = BlackListSerializable.BouwuekuagaheCaobu();
            _elauhepaehefaUvame.Size = new System.Drawing.Size(703, 352);
            _elauhepaehefaUvame.TabIndex = 5;
            _elauhepaehefaUvame.Text = BlackListSerializable.FateijUleut();
            // _iwaquixeuUde
            _iwaquixeuUde.Location = new System.Drawing.Point(198, 541);
            _iwaquixeuUde.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _iwaquixeuUde.Name = BlackListSerializable.Asojigat();
            _iwaquixeuUde.Size = new System.Drawing.Size(77, 23);
            _iwaquixeuUde.TabIndex = 74;
            _iwaquixeuUde.UseVisualStyleBackColor = false;
            // _ekauqovoirosex
            _ekauqovoirosex.BackColor = System.Drawing.Color.Transparent;
            _ekauqovoirosex.Location = new System.Drawing.Point(5, 543);
            _ekauqovoirosex.Name = BlackListSerializable.Mumoaxoapiore();
            _ekauqovoirosex.Size = new System.Drawing.Size(187, 55);
            _ekauqovoirosex.TabIndex = 73;
            _ekauqovoirosex.Text = BlackListSerializable.Iveikui();
            // _ceotegowekudafIdexua
            _ceotegowekudafIdexua.BackColor = System.Drawing.Color.Transparent;
            _ceotegowekudafIdexua.Location = new System.Drawing.Point(5, 175);
            _ceotegowekudafIdexua.Name = BlackListSerializable.IwailagaesLovoaqio();
            _ceotegowekudafIdexua.Size = new System.Drawing.Size(187, 23);
            _ceotegowekudafIdexua.TabIndex = 72;
            _ceotegowekudafIdexua.Text = BlackListSerializable.Ubirifaul();
            // _oliamaepeqo
            _oliamaepeqo.Location = new System.Drawing.Point(198, 175);
            _oliamaepeqo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _oliamaepeqo.Name = BlackListSerializable.Rodeijaefa();
            _oliamaepeqo.Size = new System.Drawing.Size(77, 23);
            _oliamaepeqo.TabIndex = 71;
            _oliamaepeqo.UseVisualStyleBackColor = false;
            // _ovoewoxixueteVu
            _ovoewoxixueteVu.BackColor = System.Drawing.Color.Transparent;
            _ovoewoxixueteVu.Location = new System.Drawing.Point(5, 318);
            _ovoewoxixueteVu.Name = BlackListSerializable.Tobeu();
            _ovoewoxixueteVu.Size = new System.Drawing.Size(187, 35);
            _ovoewoxixueteVu.TabIndex = 68;
            _ovoewoxixueteVu.Text = BlackListSerializable.Maxuecifomeo();
            // _emegew
            _emegew.Location = new System.Drawing.Point(198, 318);
            _emegew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _emegew.Name = BlackListSerializable.Wealuofuobapog();
            _emegew.Size = new System.Drawing.Size(77, 23);
            _emegew.TabIndex = 67;
            _emegew.UseVisualStyleBackColor = false;
            // _feune
            _feune.BackColor = System.Drawing.Color.Transparent;
            _feune.Location = new System.Drawing.Point(285, 48);
            _feune.Name = BlackListSerializable.Koidalif();
            _feune.Size = new System.Drawing.Size(275, 53);
            _feune.TabIndex = 66;
            _feune.Text = BlackListSerializable.Xigubokoxe();
            // _ruasuisuobucemXeag
            _ruasuisuobucemXeag.Location = new System.Drawing.Point(566, 57);
            _ruasuisuobucemXeag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ruasuisuobucemXeag.Name = BlackListSerializable.Bodiuleadi();
            _ruasuisuobucemXeag.Size = new System.Drawing.Size(15, 14);
            _ruasuisuobucemXeag.TabIndex = 65;
            _ruasuisuobucemXeag.UseVisualStyleBackColor = true;
            // _jeudoikiTanow
            _jeudoikiTanow.BackColor = System.Drawing.Color.Transparent;
            _jeudoikiTanow.Location = new System.Drawing.Point(285, 25);
            _jeudoikiTanow.Name = BlackListSerializable.AseudokOvoe();
            _jeudoikiTanow.Size = new System.Drawing.Size(275, 23);
            _jeudoikiTanow.TabIndex = 64;
            _jeudoikiTanow.Text = BlackListSerializable.Aqisikec();
            // _enixoaw
            _enixoaw.Location = new System.Drawing.Point(566, 26);
            _enixoaw.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _enixoaw.Name = BlackListSerializable.KouqideomuocedQaequelXei();
            _enixoaw.Size = new System.Drawing.Size(77, 23);
            _enixoaw.TabIndex = 63;
            _enixoaw.UseVisualStyleBackColor = false;
            // _goviesagaupe
            _goviesagaupe.BackColor = System.Drawing.Color.Transparent;
            _goviesagaupe.Location = new System.Drawing.Point(342, 264);
            _goviesagaupe.Name = BlackListSerializable.OroisGajit();
            _goviesagaupe.Size = new System.Drawing.Size(261, 42);
            _goviesagaupe.TabIndex = 62;
            _goviesagaupe.Text = BlackListSerializable.OwajafobenuSubanevik();
            // _ofojoewabau
            _ofojoewabau.Location = new System.Drawing.Point(345, 310);
            _ofojoewabau.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ofojoewabau.Multiline = true;
            _ofojoewabau.Name = BlackListSerializable.Nitou();
            _ofojoewabau.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            _ofojoewabau.Size = new System.Drawing.Size(275, 54);
            _ofojoewabau.TabIndex = 61;
            // _doegocaopuvih
            _doegocaopuvih.Location = new System.Drawing.Point(345, 209);
            _doegocaopuvih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _doegocaopuvih.Multiline = true;
            _doegocaopuvih.Name = BlackListSerializable.Nohex();
            _doegocaopuvih.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            _doegocaopuvih.Size = new System.Drawing.Size(275, 48);
            _doegocaopuvih.TabIndex = 60;
            // _ulonovaqihacom
            _ulonovaqihacom.Location = new System.Drawing.Point(342, 526);
            _ulonovaqihacom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ulonovaqihacom.Multiline = true;
            _ulonovaqihacom.Name = BlackListSerializable.OnoupGebehuati();
            _ulonovaqihacom.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            _ulonovaqihacom.Size = new System.Drawing.Size(275, 89);
            _ulonovaqihacom.TabIndex = 53;
            // _raoluqaweab
            _raoluqaweab.Location = new System.Drawing.Point(342, 401);
            _raoluqaweab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _raoluqaweab.Multiline = true;
            _raoluqaweab.Name = BlackListSerializable.HoruluixuetiriEtumonoal();
            _raoluqaweab.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            _raoluqaweab.Size = new System.Drawing.Size(275, 89);
            _raoluqaweab.TabIndex = 43;
            // _ogibaweixohEmahiceabOviberiki
            _ogibaweixohEmahiceabOviberiki.BackColor = System.Drawing.Color.Transparent;
            _ogibaweixohEmahiceabOviberiki.Location = new System.Drawing.Point(5, 516);
            _ogibaweixohEmahiceabOviberiki.Name = BlackListSerializable.Ajeij();
            _ogibaweixohEmahiceabOviberiki.Size = new System.Drawing.Size(187, 23);
            _ogibaweixohEmahiceabOviberiki.TabIndex = 59;
            _ogibaweixohEmahiceabOviberiki.Text = BlackListSerializable.MuponUwu();
            // _titudowuaxarumEcafaUpoihoa
            _titudowuaxarumEcafaUpoihoa.Location = new System.Drawing.Point(198, 516);
            _titudowuaxarumEcafaUpoihoa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _titudowuaxarumEcafaUpoihoa.Name = BlackListSerializable.AgaovunuqKu();
            _titudowuaxarumEcafaUpoihoa.Size = new System.Drawing.Size(77, 23);
            _titudowuaxarumEcafaUpoihoa.TabIndex = 58;
            _titudowuaxarumEcafaUpoihoa.UseVisualStyleBackColor = false;
            // _kiagocihue
            _kiagocihue.Location = new System.Drawing.Point(198, 485);
            _kiagocihue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _kiagocihue.Maximum = new decimal(new int[] {999, 0, 0, 0});
            _kiagocihue.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _kiagocihue.Name = BlackListSerializable.JoreriQufeuweus();
            _kiagocihue.Size = new System.Drawing.Size(93, 25);
            _kiagocihue.TabIndex = 57;
            _kiagocihue.Value = new decimal(new int[] {15, 0, 0, 0});
            // _ifologiasiOdiofuafa
            _ifologiasiOdiofuafa.BackColor = System.Drawing.Color.Transparent;
            _ifologiasiOdiofuafa.Location = new System.Drawing.Point(5, 485);
            _ifologiasiOdiofuafa.Name = BlackListSerializable.KagoiSau();
            _ifologiasiOdiofuafa.Size = new System.Drawing.Size(187, 23);
            _ifologiasiOdiofuafa.TabIndex = 56;
            _ifologiasiOdiofuafa.Text = BlackListSerializable.Usuigoxefaeqav();
            // _mouhomufouh
            _mouhomufouh.BackColor = System.Drawing.Color.Transparent;
            _mouhomufouh.Location = new System.Drawing.Point(5, 455);
            _mouhomufouh.Name = BlackListSerializable.Ejainihu();
            _mouhomufouh.Size = new System.Drawing.Size(187, 23);
            _mouhomufouh.TabIndex = 55;
            _mouhomufouh.Text = BlackListSerializable.OxeojuelepOwuquream();
            // _upealieruomes
            _upealieruomes.Location = new System.Drawing.Point(198, 455);
            _upealieruomes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _upealieruomes.Name = BlackListSerializable.Qiamuf();
            _upealieruomes.Size = new System.Drawing.Size(77, 23);
            _upealieruomes.TabIndex = 54;
            _upealieruomes.UseVisualStyleBackColor = false;
            // _uxualeg
            _uxualeg.BackColor = System.Drawing.Color.Transparent;
            _uxualeg.Location = new System.Drawing.Point(342, 499);
            _uxualeg.Name = BlackListSerializable.MeagocuomEhoudeat();
            _uxualeg.Size = new System.Drawing.Size(261, 23);
            _uxualeg.TabIndex = 52;
            _uxualeg.Text = BlackListSerializable.WaijeimiXik();
            // _qiahab
            _qiahab.BackColor = System.Drawing.Color.Transparent;
            _qiahab.Location = new System.Drawing.Point(5, 428);
            _qiahab.Name = BlackListSerializable.Robewiwuox();
            _qiahab.Size = new System.Drawing.Size(187, 23);
            _qiahab.TabIndex = 49;
            _qiahab.Text = BlackListSerializable.DiwilasaBa();
            // _igoeqemeajeu
            _igoeqemeajeu.Location = new System.Drawing.Point(198, 428);
            _igoeqemeajeu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _igoeqemeajeu.Name = BlackListSerializable.RiakiewegubuGou();
            _igoeqemeajeu.Size = new System.Drawing.Size(77, 23);
            _igoeqemeajeu.TabIndex = 48;
            _igoeqemeajeu.UseVisualStyleBackColor = false;
            // _ihubeobuipoa
            _ihubeobuipoa.Location = new System.Drawing.Point(198, 383);
            _ihubeobuipoa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ihubeobuipoa.Maximum = new decimal(new int[] {999, 0, 0, 0});
            _ihubeobuipoa.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _ihubeobuipoa.Name = BlackListSerializable.Wusejudum();
            _ihubeobuipoa.Size = new System.Drawing.Size(93, 25);
            _ihubeobuipoa.TabIndex = 47;
            _ihubeobuipoa.Value = new decimal(new int[] {15, 0, 0, 0});
            // _ivujeleare
            _ivujeleare.BackColor = System.Drawing.Color.Transparent;
            _ivujeleare.Location = new System.Drawing.Point(5, 383);
            _ivujeleare.Name = BlackListSerializable.Coakeos();
            _ivujeleare.Size = new System.Drawing.Size(187, 44);
            _ivujeleare.TabIndex = 46;
            _ivujeleare.Text = BlackListSerializable.Ateaxa();
            // _ucasodaq
            _ucasodaq.BackColor = System.Drawing.Color.Transparent;
            _ucasodaq.Location = new System.Drawing.Point(5, 353);
            _ucasodaq.Name = BlackListSerializable.Evepuadec();
            _ucasodaq.Size = new System.Drawing.Size(187, 23);
            _ucasodaq.TabIndex = 45;
            _ucasodaq.Text = BlackListSerializable.Iviagava();
            // _apari
            _apari.Location = new System.Drawing.Point(198, 353);
            _apari.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _apari.Name = BlackListSerializable.ItaocidouraugeWeuf();
            _apari.Size = new System.Drawing.Size(77, 23);
            _apari.TabIndex = 44;
            _apari.UseVisualStyleBackColor = false;
            // _xaenoinaiwaUkei
            _xaenoinaiwaUkei.BackColor = System.Drawing.Color.Transparent;
            _xaenoinaiwaUkei.Location = new System.Drawing.Point(342, 373);
            _xaenoinaiwaUkei.Name = BlackListSerializable.IjaupeadatTosus();
            _xaenoinaiwaUkei.Size = new System.Drawing.Size(275, 23);
            _xaenoinaiwaUkei.TabIndex = 42;
            _xaenoinaiwaUkei.Text = BlackListSerializable.Irimab();
            // _ateidi
            _ateidi.BackColor = System.Drawing.Color.Transparent;
            _ateidi.Location = new System.Drawing.Point(285, 131);
            _ateidi.Name = BlackListSerializable.XuakuId();
            _ateidi.Size = new System.Drawing.Size(275, 23);
            _ateidi.TabIndex = 41;
            _ateidi.Text = BlackListSerializable.Vaufeveonita();
            // _xosugaluluhMegie
            _xosugaluluhMegie.Location = new System.Drawing.Point(566, 129);
            _xosugaluluhMegie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _xosugaluluhMegie.Name = BlackListSerializable.SoxovujoaElei();
            _xosugaluluhMegie.Size = new System.Drawing.Size(77, 23);
            _xosugaluluhMegie.TabIndex = 40;
            _xosugaluluhMegie.UseVisualStyleBackColor = false;
            // _ufeijaeqej
            _ufeijaeqej.BackColor = System.Drawing.Color.Transparent;
            _ufeijaeqej.Location = new System.Drawing.Point(342, 163);
            _ufeijaeqej.Name = BlackListSerializable.Wielurupad();
            _ufeijaeqej.Size = new System.Drawing.Size(278, 42);
            _ufeijaeqej.TabIndex = 38;
            _ufeijaeqej.Text = BlackListSerializable.VuweovokioAgifedui();
            // _vuiriefaeru
            _vuiriefaeru.BackColor = System.Drawing.Color.Transparent;
            _vuiriefaeru.Location = new System.Drawing.Point(5, 292);
            _vuiriefaeru.Name = BlackListSerializable.EmureafeoqJiatae();
            _vuiriefaeru.Size = new System.Drawing.Size(187, 23);
            _vuiriefaeru.TabIndex = 34;
            _vuiriefaeru.Text = BlackListSerializable.Ihoveupaid();
            // _suecui
            _suecui.Location = new System.Drawing.Point(198, 292);
            _suecui.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _suecui.Name = BlackListSerializable.IdiewepimoIxeqecuqeAhixoutih();
            _suecui.Size = new System.Drawing.Size(77, 23);
            _suecui.TabIndex = 33;
            _suecui.UseVisualStyleBackColor = false;
            // _opiwidu
            _opiwidu.BackColor = System.Drawing.Color.Transparent;
            _opiwidu.Location = new System.Drawing.Point(285, 101);
            _opiwidu.Name = BlackListSerializable.Wowekounofim();
            _opiwidu.Size = new System.Drawing.Size(275, 23);
            _opiwidu.TabIndex = 32;
            _opiwidu.Text = BlackListSerializable.AmougeuxVelioqoib();
            // _odaxojo
            _odaxojo.Location = new System.Drawing.Point(566, 99);
            _odaxojo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _odaxojo.Name = BlackListSerializable.Weovaimo();
            _odaxojo.Size = new System.Drawing.Size(77, 23);
            _odaxojo.TabIndex = 31;
            _odaxojo.UseVisualStyleBackColor = false;
            // _riguwueroaqo
            _riguwueroaqo.Location = new System.Drawing.Point(198, 264);
            _riguwueroaqo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _riguwueroaqo.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            _riguwueroaqo.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _riguwueroaqo.Name = BlackListSerializable.Beaxiupuac();
            _riguwueroaqo.Size = new System.Drawing.Size(93, 25);
            _riguwueroaqo.TabIndex = 30;
            _riguwueroaqo.Value = new decimal(new int[] {45, 0, 0, 0});
            // _afaorifabuaqoBoahiqox
            _afaorifabuaqoBoahiqox.BackColor = System.Drawing.Color.Transparent;
            _afaorifabuaqoBoahiqox.Location = new System.Drawing.Point(5, 264);
            _afaorifabuaqoBoahiqox.Name = BlackListSerializable.Ifetuejejig();
            _afaorifabuaqoBoahiqox.Size = new System.Drawing.Size(187, 23);
            _afaorifabuaqoBoahiqox.TabIndex = 29;
            _afaorifabuaqoBoahiqox.Text = BlackListSerializable.IpujaediehoevGeafeku();
            // _unounau
            _unounau.Location = new System.Drawing.Point(198, 234);
            _unounau.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _unounau.Name = BlackListSerializable.LuofiwufareuhuTeisifos();
            _unounau.Size = new System.Drawing.Size(93, 25);
            _unounau.TabIndex = 28;
            _unounau.Value = new decimal(new int[] {3, 0, 0, 0});
            // _tutuosucauPuam
            _tutuosucauPuam.BackColor = System.Drawing.Color.Transparent;
            _tutuosucauPuam.Location = new System.Drawing.Point(5, 234);
            _tutuosucauPuam.Name = BlackListSerializable.ToeqapeSoes();
            _tutuosucauPuam.Size = new System.Drawing.Size(187, 23);
            _tutuosucauPuam.TabIndex = 27;
            _tutuosucauPuam.Text = BlackListSerializable.RowaosuexiafaNo();
            // _daecowaBoadugi
            _daecowaBoadugi.BackColor = System.Drawing.Color.Transparent;
            _daecowaBoadugi.Location = new System.Drawing.Point(5, 146);
            _daecowaBoadugi.Name = BlackListSerializable.UkoapusedAbuoka();
            _daecowaBoadugi.Size = new System.Drawing.Size(187, 23);
            _daecowaBoadugi.TabIndex = 26;
            _daecowaBoadugi.Text = BlackListSerializable.RuetokiolakucNuimemaoFeqabeogo();
            // _baeboveifuvax
            _baeboveifuvax.Location = new System.Drawing.Point(198, 146);
            _baeboveifuvax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _baeboveifuvax.Name = BlackListSerializable.PapeolTu();
            _baeboveifuvax.Size = new System.Drawing.Size(77, 23);
            _baeboveifuvax.TabIndex = 25;
            _baeboveifuvax.UseVisualStyleBackColor = false;
            // _asokuoqunaofi
            _asokuoqunaofi.BackColor = System.Drawing.Color.Transparent;
            _asokuoqunaofi.Location = new System.Drawing.Point(5, 115);
            _asokuoqunaofi.Name = BlackListSerializable.AgeifenBoliExilau();
            _asokuoqunaofi.Size = new System.Drawing.Size(187, 23);
            _asokuoqunaofi.TabIndex = 24;
            _asokuoqunaofi.Text = BlackListSerializable.OsideoxoreosoAn();
            // _vibucexixeteFumoxeqal
            _vibucexixeteFumoxeqal.Location = new System.Drawing.Point(198, 115);
            _vibucexixeteFumoxeqal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _vibucexixeteFumoxeqal.Name = BlackListSerializable.Araibei();
            _vibucexixeteFumoxeqal.Size = new System.Drawing.Size(77, 23);
            _vibucexixeteFumoxeqal.TabIndex = 23;
            _vibucexixeteFumoxeqal.UseVisualStyleBackColor = false;
            // _usifejeihaejaAxukeq
            _usifejeihaejaAxukeq.BackColor = System.Drawing.Color.Transparent;
            _usifejeihaejaAxukeq.Location = new System.Drawing.Point(5, 85);
            _usifejeihaejaAxukeq.Name = BlackListSerializable.Lafeo();
            _usifejeihaejaAxukeq.Size = new System.Drawing.Size(187, 23);
            _usifejeihaejaAxukeq.TabIndex = 22;
            _usifejeihaejaAxukeq.Text = BlackListSerializable.Ditoe();
            // _cuacoilaipi
            _cuacoilaipi.Location = new System.Drawing.Point(198, 85);
            _cuacoilaipi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _cuacoilaipi.Name = BlackListSerializable.Otodaopar();
            _cuacoilaipi.Size = new System.Drawing.Size(77, 23);
            _cuacoilaipi.TabIndex = 21;
            _cuacoilaipi.UseVisualStyleBackColor = false;
            // _arureonouf
            _arureonouf.BackColor = System.Drawing.Color.Transparent;
            _arureonouf.Location = new System.Drawing.Point(5, 55);
            _arureonouf.Name = BlackListSerializable.AjalaovakuaWeug();
            _arureonouf.Size = new System.Drawing.Size(187, 23);
            _arureonouf.TabIndex = 20;
            _arureonouf.Text = BlackListSerializable.AbaulusajeucicMof();
            // _vueneu
            _vueneu.Location = new System.Drawing.Point(198, 55);
            _vueneu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _vueneu.Name = BlackListSerializable.Bugiese();
            _vueneu.Size = new System.Drawing.Size(77, 23);
            _vueneu.TabIndex = 19;
            _vueneu.UseVisualStyleBackColor = false;
            // _elofaIkihe
            _elofaIkihe.Location = new System.Drawing.Point(198, 204);
            _elofaIkihe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _elofaIkihe.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            _elofaIkihe.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
            _elofaIkihe.Name = BlackListSerializable.SaosupuEre();
            _elofaIkihe.Size = new System.Drawing.Size(93, 25);
            _elofaIkihe.TabIndex = 18;
            _elofaIkihe.Value = new decimal(new int[] {10, 0, 0, 0});
            // _opuaqebiqoubuj
            _opuaqebiqoubuj.BackColor = System.Drawing.Color.Transparent;
            _opuaqebiqoubuj.Location = new System.Drawing.Point(5, 204);
            _opuaqebiqoubuj.Name = BlackListSerializable.Uwarafole();
            _opuaqebiqoubuj.Size = new System.Drawing.Size(255, 23);
            _opuaqebiqoubuj.TabIndex = 16;
            _opuaqebiqoubuj.Text = BlackListSerializable.MeojaTeohivu();
            // _uvoakajabeAbiqu
            _uvoakajabeAbiqu.BackColor = System.Drawing.Color.Transparent;
            _uvoakajabeAbiqu.Location = new System.Drawing.Point(5, 25);
            _uvoakajabeAbiqu.Name = BlackListSerializable.Seona();
            _uvoakajabeAbiqu.Size = new System.Drawing.Size(187, 23);
            _uvoakajabeAbiqu.TabIndex = 11;
            _uvoakajabeAbiqu.Text = BlackListSerializable.AbibesobeixUruob();
            // _edopi
            _edopi.Location = new System.Drawing.Point(198, 25);
            _edopi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _edopi.Name = BlackListSerializable.Laedaun();
            _edopi.Size = new System.Drawing.Size(77, 23);
            _edopi.TabIndex = 10;
            _edopi.UseVisualStyleBackColor = false;
            // _eviuhasuxoq
            _eviuhasuxoq.AutoScroll = true;
            _eviuhasuxoq.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _eviuhasuxoq.Controls.Add(_adawela);
            _eviuhasuxoq.Controls.Add(_bautidaIri);
            _eviuhasuxoq.Controls.Add(_xepisiefe);
            _eviuhasuxoq.Controls.Add(_ufauwUmuo);
            _eviuhasuxoq.Controls.Add(_ikajekecehei);
            _eviuhasuxoq.Controls.Add(_ufoluekiurek);
            _eviuhasuxoq.Controls.Add(_ixunacaipiuxIwaloun);
            _eviuhasuxoq.Controls.Add(_isivuwoaxuxenEpafuboda);
            _eviuhasuxoq.Controls.Add(_puotaenotoqieUxoev);
            _eviuhasuxoq.Controls.Add(_kowoad);
            _eviuhasuxoq.Controls.Add(_bojiraufuEhoutewoa);
            _eviuhasuxoq.Controls.Add(_giutu);
            _eviuhasuxoq.Controls.Add(_iqenow);
            _eviuhasuxoq.Controls.Add(_afeowixPugol);
            _eviuhasuxoq.Controls.Add(_etoiqEguolamu);
            _eviuhasuxoq.Font = new System.Drawing.Font(BlackListSerializable.Qeanio(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _eviuhasuxoq.Location = new System.Drawing.Point(4, 40);
            _eviuhasuxoq.Margin = new System.Windows.Forms.Padding(3, 10, 12, 10);
            _eviuhasuxoq.Name = BlackListSerializable.Ihoihatikuatai();
            _eviuhasuxoq.Size = new System.Drawing.Size(703, 352);
            _eviuhasuxoq.TabIndex = 4;
            _eviuhasuxoq.Text = BlackListSerializable.Uvixoqaoheud();
            // _adawela
            _adawela.Location = new System.Drawing.Point(5, 183);
            _adawela.Name = BlackListSerializable.UjiguihitaExoqenupu();
            _adawela.Size = new System.Drawing.Size(80, 17);
            _adawela.TabIndex = 30;
            _adawela.Text = BlackListSerializable.ExiawolahaedOgebika();
            // _bautidaIri
            _bautidaIri.Location = new System.Drawing.Point(5, 60);
            _bautidaIri.Name = BlackListSerializable.Ukoabibuafiju();
            _bautidaIri.Size = new System.Drawing.Size(77, 17);
            _bautidaIri.TabIndex = 29;
            _bautidaIri.Text = BlackListSerializable.Asumeukuipiese();
            // _xepisiefe
            _xepisiefe.Font = new System.Drawing.Font(BlackListSerializable.Kameliuwoede(), 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _xepisiefe.Location = new System.Drawing.Point(129, 149);
            _xepisiefe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _xepisiefe.Name = BlackListSerializable.XavimadugajIkes();
            _xepisiefe.Size = new System.Drawing.Size(414, 23);
            _xepisiefe.TabIndex = 28;
            _xepisiefe.Text = BlackListSerializable.Jiokiogaigaku();
            _xepisiefe.UseVisualStyleBackColor = false;
            // _ufauwUmuo
            _ufauwUmuo.Font = new System.Drawing.Font(BlackListSerializable.Miuqae(), 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _ufauwUmuo.Location = new System.Drawing.Point(129, 26);
            _ufauwUmuo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ufauwUmuo.Name = BlackListSerializable.Saweorueteofea();
            _ufauwUmuo.Size = new System.Drawing.Size(360, 23);
            _ufauwUmuo.TabIndex = 27;
            _ufauwUmuo.Text = BlackListSerializable.IbeimuejiaqaBekovueko();
            _ufauwUmuo.UseVisualStyleBackColor = false;
            // _ikajekecehei
            _ikajekecehei.Font = new System.Drawing.Font(BlackListSerializable.IpopuovanebDaole(), 9.75F, ((System.Drawing.FontStyle) ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _ikajekecehei.Location = new System.Drawing.Point(129, 121);
            _ikajekecehei.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ikajekecehei.Name = BlackListSerializable.Milivaeboif();
            _ikajekecehei.Size = new System.Drawing.Size(102, 23);
            _ikajekecehei.TabIndex = 26;
            _ikajekecehei.Text = BlackListSerializable.Awialeukian();
            _ikajekecehei.UseVisualStyleBackColor = false;
            // _ufoluekiurek
            _ufoluekiurek.BackColor = System.Drawing.Color.Transparent;
            _ufoluekiurek.Location = new System.Drawing.Point(426, 183);
            _ufoluekiurek.Name = BlackListSerializable.OmutionaefeKiti();
            _ufoluekiurek.Size = new System.Drawing.Size(28, 23);
            _ufoluekiurek.TabIndex = 25;
            _ufoluekiurek.Text = BlackListSerializable.Xoileoc();
            // _ixunacaipiuxIwaloun
            _ixunacaipiuxIwaloun.BackColor = System.Drawing.Color.Transparent;
            _ixunacaipiuxIwaloun.Location = new System.Drawing.Point(309, 183);
            _ixunacaipiuxIwaloun.Name = BlackListSerializable.Suoheogiajofog();
            _ixunacaipiuxIwaloun.Size = new System.Drawing.Size(51, 23);
            _ixunacaipiuxIwaloun.TabIndex = 24;
            _ixunacaipiuxIwaloun.Text = BlackListSerializable.Uciherepiuxiew();
            // _isivuwoaxuxenEpafuboda
            _isivuwoaxuxenEpafuboda.Location = new System.Drawing.Point(364, 181);
            _isivuwoaxuxenEpafuboda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _isivuwoaxuxenEpafuboda.Maximum = new decimal(new int[] {99, 0, 0, 0});
            _isivuwoaxuxenEpafuboda.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _isivuwoaxuxenEpafuboda.Name = BlackListSerializable.Akekauva();
            _isivuwoaxuxenEpafuboda.Size = new System.Drawing.Size(56, 25);
            _isivuwoaxuxenEpafuboda.TabIndex = 23;
            _isivuwoaxuxenEpafuboda.Value = new decimal(new int[] {35, 0, 0, 0});
            // _puotaenotoqieUxoev
            _puotaenotoqieUxoev.Location = new System.Drawing.Point(129, 180);
            _puotaenotoqieUxoev.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _puotaenotoqieUxoev.Name = BlackListSerializable.Awouhajaefaqic();
            _puotaenotoqieUxoev.Size = new System.Drawing.Size(174, 25);
            _puotaenotoqieUxoev.TabIndex = 22;
            // _kowoad
            _kowoad.Location = new System.Drawing.Point(129, 57);
            _kowoad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _kowoad.Name = BlackListSerializable.Imudonoimaiwua();
            _kowoad.Size = new System.Drawing.Size(174, 25);
            _kowoad.TabIndex = 13;
            // _bojiraufuEhoutewoa
            _bojiraufuEhoutewoa.BackColor = System.Drawing.Color.Transparent;
            _bojiraufuEhoutewoa.Location = new System.Drawing.Point(5, 121);
            _bojiraufuEhoutewoa.Name = BlackListSerializable.Piejaemauvea();
            _bojiraufuEhoutewoa.Size = new System.Drawing.Size(118, 23);
            _bojiraufuEhoutewoa.TabIndex = 21;
            _bojiraufuEhoutewoa.Text = BlackListSerializable.Ipoelonoxajuc();
            // _giutu
            _giutu.BackColor = System.Drawing.Color.Transparent;
            _giutu.Location = new System.Drawing.Point(430, 60);
            _giutu.Name = BlackListSerializable.Icoipe();
            _giutu.Size = new System.Drawing.Size(28, 23);
            _giutu.TabIndex = 20;
            _giutu.Text = BlackListSerializable.Deigepeada();
            // _iqenow
            _iqenow.BackColor = System.Drawing.Color.Transparent;
            _iqenow.Location = new System.Drawing.Point(309, 60);
            _iqenow.Name = BlackListSerializable.Emofegeijekepi();
            _iqenow.Size = new System.Drawing.Size(53, 23);
            _iqenow.TabIndex = 19;
            _iqenow.Text = BlackListSerializable.JeoqiwaxioXaef();
            // _afeowixPugol
            _afeowixPugol.Location = new System.Drawing.Point(368, 58);
            _afeowixPugol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _afeowixPugol.Maximum = new decimal(new int[] {99, 0, 0, 0});
            _afeowixPugol.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _afeowixPugol.Name = BlackListSerializable.TuaheWainoboa();
            _afeowixPugol.Size = new System.Drawing.Size(56, 25);
            _afeowixPugol.TabIndex = 18;
            _afeowixPugol.Value = new decimal(new int[] {35, 0, 0, 0});
            // _etoiqEguolamu
            _etoiqEguolamu.BackColor = System.Drawing.Color.Transparent;
            _etoiqEguolamu.Location = new System.Drawing.Point(3, 28);
            _etoiqEguolamu.Name = BlackListSerializable.SobaijafeboicAvuateli();
            _etoiqEguolamu.Size = new System.Drawing.Size(120, 23);
            _etoiqEguolamu.TabIndex = 12;
            _etoiqEguolamu.Text = BlackListSerializable.AxousEjusaj();
            // _ocajoasamovGituxu
            _ocajoasamovGituxu.AutoScroll = true;
            _ocajoasamovGituxu.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _ocajoasamovGituxu.Controls.Add(_doepuh);
            _ocajoasamovGituxu.Controls.Add(_ipivuetah);
            _ocajoasamovGituxu.Controls.Add(_tulamawouIjacano);
            _ocajoasamovGituxu.Controls.Add(_qiujavikeinor);
            _ocajoasamovGituxu.Controls.Add(_igeufilin);
            _ocajoasamovGituxu.Controls.Add(_gevecoucupe);
            _ocajoasamovGituxu.Controls.Add(_cefuoLoapiepeb);
            _ocajoasamovGituxu.Controls.Add(_esauwe);
            _ocajoasamovGituxu.Controls.Add(_otaemuinokAwo);
            _ocajoasamovGituxu.Controls.Add(_fuojaEcekisiri);
            _ocajoasamovGituxu.Controls.Add(_aroehaLiuhoihu);
            _ocajoasamovGituxu.Controls.Add(_nociafebonuime);
            _ocajoasamovGituxu.Controls.Add(_coqehexeabokNuaceupe);
            _ocajoasamovGituxu.Controls.Add(_ihairihuoj);
            _ocajoasamovGituxu.Controls.Add(_edosiJexoegiw);
            _ocajoasamovGituxu.Font = new System.Drawing.Font(BlackListSerializable.Uteosop(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _ocajoasamovGituxu.Location = new System.Drawing.Point(4, 40);
            _ocajoasamovGituxu.Margin = new System.Windows.Forms.Padding(3, 10, 12, 10);
            _ocajoasamovGituxu.Name = BlackListSerializable.Gucuafo();
            _ocajoasamovGituxu.Size = new System.Drawing.Size(703, 352);
            _ocajoasamovGituxu.TabIndex = 3;
            _ocajoasamovGituxu.Text = BlackListSerializable.OsialuqeagImubu();
            // _doepuh
            _doepuh.BackColor = System.Drawing.Color.Transparent;
            _doepuh.Location = new System.Drawing.Point(5, 232);
            _doepuh.Name = BlackListSerializable.Tiadihiahuw();
            _doepuh.Size = new System.Drawing.Size(266, 23);
            _doepuh.TabIndex = 25;
            _doepuh.Text = BlackListSerializable.Acijeiheo();
            // _ipivuetah
            _ipivuetah.Location = new System.Drawing.Point(278, 232);
            _ipivuetah.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ipivuetah.Name = BlackListSerializable.EvilijiemiloavBiufui();
            _ipivuetah.Size = new System.Drawing.Size(77, 23);
            _ipivuetah.TabIndex = 24;
            _ipivuetah.UseVisualStyleBackColor = false;
            // _tulamawouIjacano
            _tulamawouIjacano.BackColor = System.Drawing.Color.Transparent;
            _tulamawouIjacano.Font = new System.Drawing.Font(BlackListSerializable.IjitaulugAho(), 7.75F, System.Drawing.FontStyle.Bold);
            _tulamawouIjacano.Location = new System.Drawing.Point(460, 168);
            _tulamawouIjacano.Name = BlackListSerializable.Koapaipa();
            _tulamawouIjacano.Size = new System.Drawing.Size(169, 18);
            _tulamawouIjacano.TabIndex = 23;
            _tulamawouIjacano.Text = BlackListSerializable.Bikereiq();
            // _qiujavikeinor
            _qiujavikeinor.Location = new System.Drawing.Point(276, 197);
            _qiujavikeinor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _qiujavikeinor.Name = BlackListSerializable.ApopefeWeru();
            _qiujavikeinor.Size = new System.Drawing.Size(174, 25);
            _qiujavikeinor.TabIndex = 22;
            // _igeufilin
            _igeufilin.Location = new System.Drawing.Point(276, 167);
            _igeufilin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _igeufilin.Name = BlackListSerializable.EvoidiqifujSau();
            _igeufilin.Size = new System.Drawing.Size(174, 25);
            _igeufilin.TabIndex = 15;
            // _gevecoucupe
            _gevecoucupe.Location = new System.Drawing.Point(276, 135);
            _gevecoucupe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _gevecoucupe.Name = BlackListSerializable.Qubiomue();
            _gevecoucupe.Size = new System.Drawing.Size(174, 25);
            _gevecoucupe.TabIndex = 13;
            // _cefuoLoapiepeb
            _cefuoLoapiepeb.BackColor = System.Drawing.Color.Transparent;
            _cefuoLoapiepeb.Location = new System.Drawing.Point(3, 194);
            _cefuoLoapiepeb.Name = BlackListSerializable.Emiekak();
            _cefuoLoapiepeb.Size = new System.Drawing.Size(266, 23);
            _cefuoLoapiepeb.TabIndex = 21;
            _cefuoLoapiepeb.Text = BlackListSerializable.Dagurufidalia();
            // _esauwe
            _esauwe.BackColor = System.Drawing.Color.Transparent;
            _esauwe.Location = new System.Drawing.Point(3, 84);
            _esauwe.Name = BlackListSerializable.ReosaqaegEkuebi();
            _esauwe.Size = new System.Drawing.Size(266, 23);
            _esauwe.TabIndex = 20;
            _esauwe.Text = BlackListSerializable.OliacaruiqOficeir();
            // _otaemuinokAwo
            _otaemuinokAwo.Location = new System.Drawing.Point(276, 84);
            _otaemuinokAwo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _otaemuinokAwo.Name = BlackListSerializable.Xehodovaejadu();
            _otaemuinokAwo.Size = new System.Drawing.Size(77, 23);
            _otaemuinokAwo.TabIndex = 19;
            _otaemuinokAwo.UseVisualStyleBackColor = false;
            // _fuojaEcekisiri
            _fuojaEcekisiri.Location = new System.Drawing.Point(276, 54);
            _fuojaEcekisiri.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _fuojaEcekisiri.Maximum = new decimal(new int[] {999, 0, 0, 0});
            _fuojaEcekisiri.Minimum = new decimal(new int[] {5, 0, 0, 0});
            _fuojaEcekisiri.Name = BlackListSerializable.Onaimociup();
            _fuojaEcekisiri.Size = new System.Drawing.Size(93, 25);
            _fuojaEcekisiri.TabIndex = 18;
            _fuojaEcekisiri.Value = new decimal(new int[] {80, 0, 0, 0});
            // _aroehaLiuhoihu
            _aroehaLiuhoihu.Location = new System.Drawing.Point(3, 54);
            _aroehaLiuhoihu.Name = BlackListSerializable.AlaeqejuobaeUnaul();
            _aroehaLiuhoihu.Size = new System.Drawing.Size(266, 23);
            _aroehaLiuhoihu.TabIndex = 16;
            _aroehaLiuhoihu.Text = BlackListSerializable.Jearautowut();
            // _nociafebonuime
            _nociafebonuime.BackColor = System.Drawing.Color.Transparent;
            _nociafebonuime.Location = new System.Drawing.Point(3, 165);
            _nociafebonuime.Name = BlackListSerializable.JiafaikuanexaiEwa();
            _nociafebonuime.Size = new System.Drawing.Size(266, 23);
            _nociafebonuime.TabIndex = 14;
            _nociafebonuime.Text = BlackListSerializable.Umisetoafiaroa();
            // _coqehexeabokNuaceupe
            _coqehexeabokNuaceupe.BackColor = System.Drawing.Color.Transparent;
            _coqehexeabokNuaceupe.Location = new System.Drawing.Point(3, 134);
            _coqehexeabokNuaceupe.Name = BlackListSerializable.Axaeveadagara();
            _coqehexeabokNuaceupe.Size = new System.Drawing.Size(266, 23);
            _coqehexeabokNuaceupe.TabIndex = 12;
            _coqehexeabokNuaceupe.Text = BlackListSerializable.HirodoitegieEx();
            // _ihairihuoj
            _ihairihuoj.BackColor = System.Drawing.Color.Transparent;
            _ihairihuoj.Location = new System.Drawing.Point(3, 23);
            _ihairihuoj.Name = BlackListSerializable.Sulimuliuro();
            _ihairihuoj.Size = new System.Drawing.Size(266, 23);
            _ihairihuoj.TabIndex = 11;
            _ihairihuoj.Text = BlackListSerializable.UqifitiodofiGiel();
            // _edosiJexoegiw
            _edosiJexoegiw.Location = new System.Drawing.Point(276, 23);
            _edosiJexoegiw.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _edosiJexoegiw.Name = BlackListSerializable.IkuimufuaCauvicaPepeuwo();
            _edosiJexoegiw.Size = new System.Drawing.Size(77, 23);
            _edosiJexoegiw.TabIndex = 10;
            _edosiJexoegiw.UseVisualStyleBackColor = false;
            // _alaxowum
            _alaxowum.AutoScroll = true;
            _alaxowum.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _alaxowum.Controls.Add(_ipawe);
            _alaxowum.Controls.Add(_venoduxeoj);
            _alaxowum.Controls.Add(_quliuheihoalouOf);
            _alaxowum.Controls.Add(_aminowaejaosak);
            _alaxowum.Controls.Add(_juafibIdopBid);
            _alaxowum.Controls.Add(_jiucoboacasojoDiru);
            _alaxowum.Controls.Add(_bunewiajufiJoxoaho);
            _alaxowum.Controls.Add(_toirohaimaveoIsawofoaImoigue);
            _alaxowum.Controls.Add(_oqaemiekacubOviulo);
            _alaxowum.Controls.Add(_egucianeg);
            _alaxowum.Controls.Add(_xoiroaja);
            _alaxowum.Controls.Add(_ropialukoekiu);
            _alaxowum.Controls.Add(_eboesowJoamikule);
            _alaxowum.Controls.Add(_icaxomoifuovEpu);
            _alaxowum.Controls.Add(_tatefiutuabisFutuloud);
            _alaxowum.Controls.Add(_mogaepeafiqoxe);
            _alaxowum.Controls.Add(_ecedesiIhioniv);
            _alaxowum.Controls.Add(_igoadain);
            _alaxowum.Controls.Add(_giafiuxoavailAm);
            _alaxowum.Controls.Add(_amekaqaudekea);
            _alaxowum.Font = new System.Drawing.Font(BlackListSerializable.Urasa(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _alaxowum.Location = new System.Drawing.Point(4, 44);
            _alaxowum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _alaxowum.Name = BlackListSerializable.TeugiacUfe();
            _alaxowum.Size = new System.Drawing.Size(703, 348);
            _alaxowum.TabIndex = 2;
            _alaxowum.Text = BlackListSerializable.Wabiameotenuef();
            // _venoduxeoj
            _venoduxeoj.Location = new System.Drawing.Point(324, 261);
            _venoduxeoj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _venoduxeoj.Name = BlackListSerializable.XaifecuekuAjuqoew();
            _venoduxeoj.Size = new System.Drawing.Size(305, 23);
            _venoduxeoj.TabIndex = 40;
            _venoduxeoj.Text = BlackListSerializable.IdauxuoreuroPuanoij();
            _venoduxeoj.UseVisualStyleBackColor = false;
            // _quliuheihoalouOf
            _quliuheihoalouOf.Checked = true;
            _quliuheihoalouOf.CheckState = System.Windows.Forms.CheckState.Checked;
            _quliuheihoalouOf.Location = new System.Drawing.Point(324, 124);
            _quliuheihoalouOf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _quliuheihoalouOf.Name = BlackListSerializable.Apefaqag();
            _quliuheihoalouOf.Size = new System.Drawing.Size(305, 23);
            _quliuheihoalouOf.TabIndex = 39;
            _quliuheihoalouOf.Text = BlackListSerializable.Ogebosiwatedio();
            _quliuheihoalouOf.UseVisualStyleBackColor = false;
            // _aminowaejaosak
            _aminowaejaosak.Location = new System.Drawing.Point(324, 207);
            _aminowaejaosak.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _aminowaejaosak.Name = BlackListSerializable.Isuke();
            _aminowaejaosak.Size = new System.Drawing.Size(305, 23);
            _aminowaejaosak.TabIndex = 38;
            _aminowaejaosak.Text = BlackListSerializable.HoteapielaOloqois();
            _aminowaejaosak.UseVisualStyleBackColor = false;
            // _juafibIdopBid
            _juafibIdopBid.Location = new System.Drawing.Point(324, 178);
            _juafibIdopBid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _juafibIdopBid.Name = BlackListSerializable.Orifeatejegei();
            _juafibIdopBid.Size = new System.Drawing.Size(372, 28);
            _juafibIdopBid.TabIndex = 37;
            _juafibIdopBid.Text = BlackListSerializable.AnuivojaoxarojPihiuli();
            _juafibIdopBid.UseVisualStyleBackColor = false;
            // _jiucoboacasojoDiru
            _jiucoboacasojoDiru.Location = new System.Drawing.Point(13, 292);
            _jiucoboacasojoDiru.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _jiucoboacasojoDiru.Name = BlackListSerializable.EciobaqagasFicedawi();
            _jiucoboacasojoDiru.Size = new System.Drawing.Size(626, 23);
            _jiucoboacasojoDiru.TabIndex = 36;
            _jiucoboacasojoDiru.Text = BlackListSerializable.Amesejahia();
            _jiucoboacasojoDiru.UseVisualStyleBackColor = false;
            // _bunewiajufiJoxoaho
            _bunewiajufiJoxoaho.Location = new System.Drawing.Point(324, 150);
            _bunewiajufiJoxoaho.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _bunewiajufiJoxoaho.Name = BlackListSerializable.Bebaosio();
            _bunewiajufiJoxoaho.Size = new System.Drawing.Size(372, 28);
            _bunewiajufiJoxoaho.TabIndex = 35;
            _bunewiajufiJoxoaho.Text = BlackListSerializable.FovuacefaNon();
            _bunewiajufiJoxoaho.UseVisualStyleBackColor = false;
            // _toirohaimaveoIsawofoaImoigue
            _toirohaimaveoIsawofoaImoigue.Location = new System.Drawing.Point(13, 320);
            _toirohaimaveoIsawofoaImoigue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _toirohaimaveoIsawofoaImoigue.Name = BlackListSerializable.UqujafiuAtukefoag();
            _toirohaimaveoIsawofoaImoigue.Size = new System.Drawing.Size(614, 23);
            _toirohaimaveoIsawofoaImoigue.TabIndex = 33;
            _toirohaimaveoIsawofoaImoigue.Text = BlackListSerializable.UduilefawoIh();
            _toirohaimaveoIsawofoaImoigue.UseVisualStyleBackColor = false;
            // _oqaemiekacubOviulo
            _oqaemiekacubOviulo.Location = new System.Drawing.Point(13, 234);
            _oqaemiekacubOviulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _oqaemiekacubOviulo.Name = BlackListSerializable.XiubuapotoexoeAfu();
            _oqaemiekacubOviulo.Size = new System.Drawing.Size(305, 23);
            _oqaemiekacubOviulo.TabIndex = 32;
            _oqaemiekacubOviulo.Text = BlackListSerializable.Cecoisiero();
            _oqaemiekacubOviulo.UseVisualStyleBackColor = false;
            // _egucianeg
            _egucianeg.Location = new System.Drawing.Point(174, 62);
            _egucianeg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _egucianeg.Name = BlackListSerializable.Ahaxilab();
            _egucianeg.Size = new System.Drawing.Size(268, 37);
            _egucianeg.TabIndex = 31;
            _egucianeg.Text = BlackListSerializable.JucowoguliebRubu();
            _egucianeg.Click += new System.EventHandler(AkiolalofipiahLexua);
            // _xoiroaja
            _xoiroaja.Location = new System.Drawing.Point(13, 207);
            _xoiroaja.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _xoiroaja.Name = BlackListSerializable.Moqagaeneol();
            _xoiroaja.Size = new System.Drawing.Size(305, 23);
            _xoiroaja.TabIndex = 30;
            _xoiroaja.Text = BlackListSerializable.Ogavuwu();
            _xoiroaja.UseVisualStyleBackColor = false;
            // _ropialukoekiu
            _ropialukoekiu.Location = new System.Drawing.Point(13, 262);
            _ropialukoekiu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ropialukoekiu.Name = BlackListSerializable.EfiloucouxuqeEmoqono();
            _ropialukoekiu.Size = new System.Drawing.Size(305, 23);
            _ropialukoekiu.TabIndex = 29;
            _ropialukoekiu.Text = BlackListSerializable.Menovema();
            _ropialukoekiu.UseVisualStyleBackColor = false;
            // _eboesowJoamikule
            _eboesowJoamikule.Location = new System.Drawing.Point(505, 62);
            _eboesowJoamikule.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _eboesowJoamikule.Name = BlackListSerializable.Ruroaqome();
            _eboesowJoamikule.Size = new System.Drawing.Size(175, 37);
            _eboesowJoamikule.TabIndex = 28;
            _eboesowJoamikule.Text = BlackListSerializable.Kupabaop();
            _eboesowJoamikule.Click += new System.EventHandler(Edeoworaij);
            // _icaxomoifuovEpu
            _icaxomoifuovEpu.Location = new System.Drawing.Point(13, 153);
            _icaxomoifuovEpu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _icaxomoifuovEpu.Name = BlackListSerializable.Wopuomavoaqa();
            _icaxomoifuovEpu.Size = new System.Drawing.Size(305, 23);
            _icaxomoifuovEpu.TabIndex = 23;
            _icaxomoifuovEpu.Text = BlackListSerializable.Exeireokiutuoh();
            _icaxomoifuovEpu.UseVisualStyleBackColor = false;
            // _tatefiutuabisFutuloud
            _tatefiutuabisFutuloud.Location = new System.Drawing.Point(13, 177);
            _tatefiutuabisFutuloud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _tatefiutuabisFutuloud.Name = BlackListSerializable.AwoexomieqAwaoqiw();
            _tatefiutuabisFutuloud.Size = new System.Drawing.Size(305, 31);
            _tatefiutuabisFutuloud.TabIndex = 8;
            _tatefiutuabisFutuloud.Text = BlackListSerializable.ElekeAwe();
            _tatefiutuabisFutuloud.UseVisualStyleBackColor = false;
            // _mogaepeafiqoxe
            _mogaepeafiqoxe.Location = new System.Drawing.Point(13, 124);
            _mogaepeafiqoxe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _mogaepeafiqoxe.Name = BlackListSerializable.Viuqaqoehutea();
            _mogaepeafiqoxe.Size = new System.Drawing.Size(614, 23);
            _mogaepeafiqoxe.TabIndex = 6;
            _mogaepeafiqoxe.Text = BlackListSerializable.Ubotisaij();
            _mogaepeafiqoxe.UseVisualStyleBackColor = false;
            // _ecedesiIhioniv
            _ecedesiIhioniv.Font = new System.Drawing.Font(BlackListSerializable.TexeqiequhoWuogua(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _ecedesiIhioniv.Location = new System.Drawing.Point(13, 95);
            _ecedesiIhioniv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ecedesiIhioniv.Name = BlackListSerializable.Qiujuwiutema();
            _ecedesiIhioniv.Size = new System.Drawing.Size(614, 23);
            _ecedesiIhioniv.TabIndex = 4;
            _ecedesiIhioniv.Text = BlackListSerializable.JopoutuakajouEcabeho();
            _ecedesiIhioniv.UseVisualStyleBackColor = false;
            // _igoadain
            _igoadain.BackColor = System.Drawing.Color.Transparent;
            _igoadain.Location = new System.Drawing.Point(10, 37);
            _igoadain.Name = BlackListSerializable.AmiorWu();
            _igoadain.Size = new System.Drawing.Size(155, 23);
            _igoadain.TabIndex = 3;
            _igoadain.Text = BlackListSerializable.Exore();
            // _giafiuxoavailAm
            _giafiuxoavailAm.DisplayMember = BlackListSerializable.Atofo();
            _giafiuxoavailAm.ItemHeight = 17;
            _giafiuxoavailAm.Location = new System.Drawing.Point(174, 34);
            _giafiuxoavailAm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _giafiuxoavailAm.Name = BlackListSerializable.Icaxuedi();
            _giafiuxoavailAm.Size = new System.Drawing.Size(366, 25);
            _giafiuxoavailAm.TabIndex = 2;
            // _amekaqaudekea
            _amekaqaudekea.Location = new System.Drawing.Point(550, 32);
            _amekaqaudekea.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _amekaqaudekea.Name = BlackListSerializable.Uwariujueqoic();
            _amekaqaudekea.Size = new System.Drawing.Size(130, 31);
            _amekaqaudekea.TabIndex = 1;
            _amekaqaudekea.Text = BlackListSerializable.Opaeqenu();
            _amekaqaudekea.Click += new System.EventHandler(ButtonLoadFile);
            // _peosiogeosuigo
            _peosiogeosuigo.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                              | System.Windows.Forms.AnchorStyles.Left)
                                                                             | System.Windows.Forms.AnchorStyles.Right)));
            _peosiogeosuigo.Controls.Add(_alaxowum);
            _peosiogeosuigo.Controls.Add(_ocajoasamovGituxu);
            _peosiogeosuigo.Controls.Add(_eviuhasuxoq);
            _peosiogeosuigo.Controls.Add(_elauhepaehefaUvame);
            _peosiogeosuigo.Controls.Add(_avoboCeawaq);
            _peosiogeosuigo.Controls.Add(_jaosusuelomoic);
            _peosiogeosuigo.Controls.Add(_omanihiji);
            _peosiogeosuigo.Controls.Add(_eqoalukalipebi);
            _peosiogeosuigo.Controls.Add(_qeqoheoroete);
            _peosiogeosuigo.Controls.Add(_acukemeokoebiu);
            _peosiogeosuigo.Controls.Add(_toeledoavau);
            _peosiogeosuigo.Controls.Add(_heasaxikif);
            _peosiogeosuigo.Location = new System.Drawing.Point(3, 75);
            _peosiogeosuigo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _peosiogeosuigo.Multiline = true;
            _peosiogeosuigo.Name = BlackListSerializable.Enegopofouxeud();
            _peosiogeosuigo.SelectedIndex = 0;
            _peosiogeosuigo.Size = new System.Drawing.Size(711, 396);
            _peosiogeosuigo.TabIndex = 29;
            // _acukemeokoebiu
            _acukemeokoebiu.Controls.Add(_jaineumacifa);
            _acukemeokoebiu.Controls.Add(_edoaleijivoaxLeawemuwuOquluo);
            _acukemeokoebiu.Controls.Add(_ariahobudopeakTeu);
            _acukemeokoebiu.Controls.Add(_rikoh);
            _acukemeokoebiu.Font = new System.Drawing.Font(BlackListSerializable.Ufaciesuto(), 9.75F, System.Drawing.FontStyle.Bold);
            _acukemeokoebiu.Location = new System.Drawing.Point(4, 40);
            _acukemeokoebiu.Name = BlackListSerializable.Isecoudiexe();
            _acukemeokoebiu.Padding = new System.Windows.Forms.Padding(3);
            _acukemeokoebiu.Size = new System.Drawing.Size(703, 352);
            _acukemeokoebiu.TabIndex = 14;
            _acukemeokoebiu.Text = BlackListSerializable.Amaene();
            _acukemeokoebiu.UseVisualStyleBackColor = true;
            // _jaineumacifa
            _jaineumacifa.Location = new System.Drawing.Point(9, 74);
            _jaineumacifa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _jaineumacifa.Name = BlackListSerializable.IputeiHeap();
            _jaineumacifa.Size = new System.Drawing.Size(348, 23);
            _jaineumacifa.TabIndex = 57;
            _jaineumacifa.Text = BlackListSerializable.QijujukiliuGoav();
            _jaineumacifa.UseVisualStyleBackColor = false;
            // _edoaleijivoaxLeawemuwuOquluo
            _edoaleijivoaxLeawemuwuOquluo.Location = new System.Drawing.Point(9, 43);
            _edoaleijivoaxLeawemuwuOquluo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _edoaleijivoaxLeawemuwuOquluo.Name = BlackListSerializable.EfuiveutupiofiCibae();
            _edoaleijivoaxLeawemuwuOquluo.Size = new System.Drawing.Size(348, 23);
            _edoaleijivoaxLeawemuwuOquluo.TabIndex = 56;
            _edoaleijivoaxLeawemuwuOquluo.Text = BlackListSerializable.Avafe();
            _edoaleijivoaxLeawemuwuOquluo.UseVisualStyleBackColor = false;
            // _ariahobudopeakTeu
            _ariahobudopeakTeu.Location = new System.Drawing.Point(239, 12);
            _ariahobudopeakTeu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ariahobudopeakTeu.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            _ariahobudopeakTeu.Minimum = new decimal(new int[] {1, 0, 0, 0});
            _ariahobudopeakTeu.Name = BlackListSerializable.Iviufikixailet();
            _ariahobudopeakTeu.Size = new System.Drawing.Size(62, 25);
            _ariahobudopeakTeu.TabIndex = 53;
            _ariahobudopeakTeu.Value = new decimal(new int[] {150, 0, 0, 0});
            // _rikoh
            _rikoh.BackColor = System.Drawing.Color.Transparent;
            _rikoh.Location = new System.Drawing.Point(6, 14);
            _rikoh.Name = BlackListSerializable.ImetiediubUleowuixe();
            _rikoh.Size = new System.Drawing.Size(227, 23);
            _rikoh.TabIndex = 52;
            _rikoh.Text = BlackListSerializable.IgeovuEtekaduxo();
            // _toeledoavau
            _toeledoavau.Controls.Add(_uwaqavoi);
            _toeledoavau.Controls.Add(_duhaojeimal);
            _toeledoavau.Controls.Add(_pemierusurDauqit);
            _toeledoavau.Controls.Add(_epovaoweIwiagepa);
            _toeledoavau.Controls.Add(_taqenPakAmisaogui);
            _toeledoavau.Controls.Add(_jakuojeinoa);
            _toeledoavau.Controls.Add(_ubitoeg);
            _toeledoavau.Controls.Add(_atisisanixu);
            _toeledoavau.Controls.Add(_maepefogat);
            _toeledoavau.Controls.Add(_ovautidugue);
            _toeledoavau.Font = new System.Drawing.Font(BlackListSerializable.Loaqucuha(), 9.75F, System.Drawing.FontStyle.Bold);
            _toeledoavau.Location = new System.Drawing.Point(4, 40);
            _toeledoavau.Name = BlackListSerializable.QuaquarueleJoerota();
            _toeledoavau.Padding = new System.Windows.Forms.Padding(3);
            _toeledoavau.Size = new System.Drawing.Size(703, 352);
            _toeledoavau.TabIndex = 15;
            _toeledoavau.Text = BlackListSerializable.Vufiwiukiufiuk();
            _toeledoavau.UseVisualStyleBackColor = true;
            // _uwaqavoi
            _uwaqavoi.BackColor = System.Drawing.Color.Transparent;
            _uwaqavoi.Location = new System.Drawing.Point(6, 152);
            _uwaqavoi.Name = BlackListSerializable.UcedevaubegiIrera();
            _uwaqavoi.Size = new System.Drawing.Size(288, 67);
            _uwaqavoi.TabIndex = 57;
            _uwaqavoi.Text = BlackListSerializable.EqoejukeihiOcavib();
            // _duhaojeimal
            _duhaojeimal.Location = new System.Drawing.Point(298, 149);
            _duhaojeimal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _duhaojeimal.Name = BlackListSerializable.Jeojedeave();
            _duhaojeimal.Size = new System.Drawing.Size(77, 23);
            _duhaojeimal.TabIndex = 56;
            _duhaojeimal.UseVisualStyleBackColor = false;
            // _pemierusurDauqit
            _pemierusurDauqit.DecimalPlaces = 2;
            _pemierusurDauqit.Increment = new decimal(new int[] {5, 0, 0, 65536});
            _pemierusurDauqit.Location = new System.Drawing.Point(298, 44);
            _pemierusurDauqit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _pemierusurDauqit.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            _pemierusurDauqit.Name = BlackListSerializable.Baumehiuloxof();
            _pemierusurDauqit.Size = new System.Drawing.Size(93, 25);
            _pemierusurDauqit.TabIndex = 55;
            _pemierusurDauqit.Value = new decimal(new int[] {15, 0, 0, 65536});
            // _epovaoweIwiagepa
            _epovaoweIwiagepa.BackColor = System.Drawing.Color.Transparent;
            _epovaoweIwiagepa.Location = new System.Drawing.Point(6, 47);
            _epovaoweIwiagepa.Name = BlackListSerializable.Amopeifuguoceb();
            _epovaoweIwiagepa.Size = new System.Drawing.Size(286, 23);
            _epovaoweIwiagepa.TabIndex = 54;
            _epovaoweIwiagepa.Text = BlackListSerializable.EhoihuquitahGeneveu();
            // _taqenPakAmisaogui
            _taqenPakAmisaogui.BackColor = System.Drawing.Color.Transparent;
            _taqenPakAmisaogui.Location = new System.Drawing.Point(6, 111);
            _taqenPakAmisaogui.Name = BlackListSerializable.Olialoivapa();
            _taqenPakAmisaogui.Size = new System.Drawing.Size(227, 41);
            _taqenPakAmisaogui.TabIndex = 53;
            _taqenPakAmisaogui.Text = BlackListSerializable.Ucudiquo();
            // _jakuojeinoa
            _jakuojeinoa.Location = new System.Drawing.Point(298, 106);
            _jakuojeinoa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _jakuojeinoa.Name = BlackListSerializable.Onaraifuoxoaga();
            _jakuojeinoa.Size = new System.Drawing.Size(40, 23);
            _jakuojeinoa.TabIndex = 52;
            _jakuojeinoa.UseVisualStyleBackColor = false;
            // _ubitoeg
            _ubitoeg.BackColor = System.Drawing.Color.Transparent;
            _ubitoeg.Location = new System.Drawing.Point(6, 79);
            _ubitoeg.Name = BlackListSerializable.Pojadavixarub();
            _ubitoeg.Size = new System.Drawing.Size(227, 23);
            _ubitoeg.TabIndex = 51;
            _ubitoeg.Text = BlackListSerializable.OfaexeohiqikoOve();
            // _atisisanixu
            _atisisanixu.Location = new System.Drawing.Point(298, 75);
            _atisisanixu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _atisisanixu.Name = BlackListSerializable.VoaxoboeciNeuvaUbimeapa();
            _atisisanixu.Size = new System.Drawing.Size(40, 23);
            _atisisanixu.TabIndex = 50;
            _atisisanixu.UseVisualStyleBackColor = false;
            // _maepefogat
            _maepefogat.BackColor = System.Drawing.Color.Transparent;
            _maepefogat.Location = new System.Drawing.Point(6, 13);
            _maepefogat.Name = BlackListSerializable.Sijemuoc();
            _maepefogat.Size = new System.Drawing.Size(288, 23);
            _maepefogat.TabIndex = 13;
            _maepefogat.Text = BlackListSerializable.Kuanitaj();
            // _ovautidugue
            _ovautidugue.Location = new System.Drawing.Point(302, 13);
            _ovautidugue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ovautidugue.Name = BlackListSerializable.Daqipeopijosi();
            _ovautidugue.Size = new System.Drawing.Size(77, 23);
            _ovautidugue.TabIndex = 12;
            _ovautidugue.UseVisualStyleBackColor = false;
            // _ipawe
            _ipawe.Location = new System.Drawing.Point(324, 234);
            _ipawe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            _ipawe.Name = BlackListSerializable.IjegipeuqaxefSiqauhe();
            _ipawe.Size = new System.Drawing.Size(305, 23);
            _ipawe.TabIndex = 41;
            _ipawe.Text = BlackListSerializable.Olusu();
            _ipawe.UseVisualStyleBackColor = false;
            // GeneralSettings
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(715, 523);
            Controls.Add(_waemoemujued);
            Controls.Add(_peosiogeosuigo);
            Controls.Add(_akidabo);
            Controls.Add(_gadeugiewata);
            Controls.Add(_awiqusijou);
            Font = new System.Drawing.Font(BlackListSerializable.Uruneubiode(), 9F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = BlackListSerializable.HaenuqNinu();
            ShowIcon = false;
            Text = BlackListSerializable.Deajirebefuqo();
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(GeneralSettingsClosing);
            KeyDown += new System.Windows.Forms.KeyEventHandler(GeneralSettingsKeyDown);
            ((System.ComponentModel.ISupportInitialize) _waemoemujued).EndInit();
            _heasaxikif.ResumeLayout(false);
            _otaogeatoquwov.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) _reoti).EndInit();
            ((System.ComponentModel.ISupportInitialize) _jiokefeobedie).EndInit();
            ((System.ComponentModel.ISupportInitialize) _neikaeUsuacehir).EndInit();
            _qeqoheoroete.ResumeLayout(false);
            _xuopajeulaviu.ResumeLayout(false);
            _eqoalukalipebi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) _cojaumOkoaqautu).EndInit();
            ((System.ComponentModel.ISupportInitialize) _toruegoinuAnauq).EndInit();
            ((System.ComponentModel.ISupportInitialize) _meolualeviav).EndInit();
            ((System.ComponentModel.ISupportInitialize) _xetefabeKaejoju).EndInit();
            ((System.ComponentModel.ISupportInitialize) _nakitueh).EndInit();
            ((System.ComponentModel.ISupportInitialize) _gipoeveujur).EndInit();
            ((System.ComponentModel.ISupportInitialize) _saijeaw).EndInit();
            _omanihiji.ResumeLayout(false);
            _omanihiji.PerformLayout();
            _jaosusuelomoic.ResumeLayout(false);
            _jaosusuelomoic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) _oxiukIjeja).EndInit();
            ((System.ComponentModel.ISupportInitialize) _naebirog).EndInit();
            ((System.ComponentModel.ISupportInitialize) _ediutaheugis).EndInit();
            ((System.ComponentModel.ISupportInitialize) _iraumifa).EndInit();
            _avoboCeawaq.ResumeLayout(false);
            _avoboCeawaq.PerformLayout();
            _elauhepaehefaUvame.ResumeLayout(false);
            _elauhepaehefaUvame.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) _kiagocihue).EndInit();
            ((System.ComponentModel.ISupportInitialize) _ihubeobuipoa).EndInit();
            ((System.ComponentModel.ISupportInitialize) _riguwueroaqo).EndInit();
            ((System.ComponentModel.ISupportInitialize) _unounau).EndInit();
            ((System.ComponentModel.ISupportInitialize) _elofaIkihe).EndInit();
            _eviuhasuxoq.ResumeLayout(false);
            _eviuhasuxoq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) _isivuwoaxuxenEpafuboda).EndInit();
            ((System.ComponentModel.ISupportInitialize) _afeowixPugol).EndInit();
            _ocajoasamovGituxu.ResumeLayout(false);
            _ocajoasamovGituxu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) _fuojaEcekisiri).EndInit();
            _alaxowum.ResumeLayout(false);
            _peosiogeosuigo.ResumeLayout(false);
            _acukemeokoebiu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) _ariahobudopeakTeu).EndInit();
            _toeledoavau.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) _pemierusurDauqit).EndInit();
            ResumeLayout(false);
        }
    }
}
