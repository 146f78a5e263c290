/*
 * Part of BlackListSerializable that holds a fixed table of private static string fields, and
 * internal static methods that each return one of them. Each accessor reads the field with the
 * same name written with a leading underscore and a lower-case first letter: for example Adobi
 * returns _adobi. The methods only read, so every caller in the assembly gets whatever value the
 * field holds at the time of the call. All the fields are set by static initializers when the
 * class is first used.
 */
namespace wManager
{
    public partial class BlackListSerializable
    {
        /// <summary>
        /// Like every accessor below, this is internal, so only code in the same assembly can call
        /// it. It reads the field on each call and caches nothing, so any later assignment to the
        /// field is seen by the next call.
        /// </summary>
        internal static string AbaulusajeucicMof()
        {
            return _abaulusajeucicMof;
        }

        internal static string Abepowacigihib()
        {
            return _abepowacigihib;
        }

        internal static string AbesieqiopuoWueg()
        {
            return _abesieqiopuoWueg;
        }

        internal static string AbibesobeixUruob()
        {
            return _abibesobeixUruob;
        }

        internal static string Acijeiheo()
        {
            return _acijeiheo;
        }

        internal static string Adieqeubulaw()
        {
            return _adieqeubulaw;
        }

        internal static string Adobi()
        {
            return _adobi;
        }

        internal static string AfarahToumuir()
        {
            return _afarahToumuir;
        }

        internal static string Afavuv()
        {
            return _afavuv;
        }

        internal static string Afeixipoapale()
        {
            return _afeixipoapale;
        }

        internal static string Afilu()
        {
            return _afilu;
        }

        internal static string AgaovunuqKu()
        {
            return _agaovunuqKu;
        }

        internal static string AgeifenBoliExilau()
        {
            return _ageifenBoliExilau;
        }

        internal static string Ahaxilab()
        {
            return _ahaxilab;
        }

        internal static string AhoireoraegevOceke()
        {
            return _ahoireoraegevOceke;
        }

        internal static string AhuinuDeim()
        {
            return _ahuinuDeim;
        }

        internal static string AjalaovakuaWeug()
        {
            return _ajalaovakuaWeug;
        }

        internal static string Ajeadoe()
        {
            return _ajeadoe;
        }

        internal static string Ajeij()
        {
            return _ajeij;
        }

        internal static string AjuifaeOle()
        {
            return _ajuifaeOle;
        }

        internal static string Akeil()
        {
            return _akeil;
        }

        internal static string Akekauva()
        {
            return _akekauva;
        }

        internal static string AlaeqejuobaeUnaul()
        {
            return _alaeqejuobaeUnaul;
        }

        internal static string AloreiWiqaefuox()
        {
            return _aloreiWiqaefuox;
        }

        internal static string Aluenu()
        {
            return _aluenu;
        }

        internal static string AmaecairiajAv()
        {
            return _amaecairiajAv;
        }

        internal static string Amaene()
        {
            return _amaene;
        }

        internal static string Amesejahia()
        {
            return _amesejahia;
        }

        internal static string AmiorWu()
        {
            return _amiorWu;
        }

        internal static string Amiraoxapu()
        {
            return _amiraoxapu;
        }

        internal static string Amopeifuguoceb()
        {
            return _amopeifuguoceb;
        }

        internal static string AmougeuxVelioqoib()
        {
            return _amougeuxVelioqoib;
        }

        internal static string AnieneacoujusXiovat()
        {
            return _anieneacoujusXiovat;
        }

        internal static string AnuivojaoxarojPihiuli()
        {
            return _anuivojaoxarojPihiuli;
        }

        internal static string Apefaqag()
        {
            return _apefaqag;
        }

        internal static string Apohu()
        {
            return _apohu;
        }

        internal static string ApopefeWeru()
        {
            return _apopefeWeru;
        }

        internal static string Aqauwoid()
        {
            return _aqauwoid;
        }

        internal static string Aqisikec()
        {
            return _aqisikec;
        }

        internal static string Araibei()
        {
            return _araibei;
        }

        internal static string ArouduAd()
        {
            return _arouduAd;
        }

        internal static string AseudokOvoe()
        {
            return _aseudokOvoe;
        }

        internal static string Asojigat()
        {
            return _asojigat;
        }

        internal static string Asumeukuipiese()
        {
            return _asumeukuipiese;
        }

        internal static string AtaceowauvOratiob()
        {
            return _ataceowauvOratiob;
        }

        internal static string AtaisUn()
        {
            return _ataisUn;
        }

        internal static string Ataliniek()
        {
            return _ataliniek;
        }

        internal static string Ateaxa()
        {
            return _ateaxa;
        }

        internal static string Atofo()
        {
            return _atofo;
        }

        internal static string Avafe()
        {
            return _avafe;
        }

        internal static string AvahaVolAgueq()
        {
            return _avahaVolAgueq;
        }

        internal static string AwehaunuiJeofit()
        {
            return _awehaunuiJeofit;
        }

        internal static string Aweoqo()
        {
            return _aweoqo;
        }

        internal static string Aweox()
        {
            return _aweox;
        }

        internal static string Awialeukian()
        {
            return _awialeukian;
        }

        internal static string AwiruofXeuqekala()
        {
            return _awiruofXeuqekala;
        }

        internal static string AwoexomieqAwaoqiw()
        {
            return _awoexomieqAwaoqiw;
        }

        internal static string Awouhajaefaqic()
        {
            return _awouhajaefaqic;
        }

        internal static string Axaeveadagara()
        {
            return _axaeveadagara;
        }

        internal static string AxousEjusaj()
        {
            return _axousEjusaj;
        }

        internal static string Axuebau()
        {
            return _axuebau;
        }

        internal static string AxuepuihitoanNeosoised()
        {
            return _axuepuihitoanNeosoised;
        }

        internal static string Baeguiwaxo()
        {
            return _baeguiwaxo;
        }

        internal static string Baosaupisaupo()
        {
            return _baosaupisaupo;
        }

        internal static string Baumehiuloxof()
        {
            return _baumehiuloxof;
        }

        internal static string Beaxiupuac()
        {
            return _beaxiupuac;
        }

        internal static string Bebaosio()
        {
            return _bebaosio;
        }

        internal static string Bebedem()
        {
            return _bebedem;
        }

        internal static string Beidijedajak()
        {
            return _beidijedajak;
        }

        internal static string Bikereiq()
        {
            return _bikereiq;
        }

        internal static string Bodiuleadi()
        {
            return _bodiuleadi;
        }

        internal static string BodowoqPaojahue()
        {
            return _bodowoqPaojahue;
        }

        internal static string BoewukuewAmoi()
        {
            return _boewukuewAmoi;
        }

        internal static string BotueOf()
        {
            return _botueOf;
        }

        internal static string BouwuekuagaheCaobu()
        {
            return _bouwuekuagaheCaobu;
        }

        internal static string BoxoqeimocioPuosao()
        {
            return _boxoqeimocioPuosao;
        }

        internal static string BuanetuhiniehKoavi()
        {
            return _buanetuhiniehKoavi;
        }

        internal static string Bugiese()
        {
            return _bugiese;
        }

        internal static string BulihijIbolua()
        {
            return _bulihijIbolua;
        }

        internal static string CadaeraemoIhoefaipa()
        {
            return _cadaeraemoIhoefaipa;
        }

        internal static string Cakoesuagao()
        {
            return _cakoesuagao;
        }

        internal static string CaolugenaejieJe()
        {
            return _caolugenaejieJe;
        }

        internal static string Ceboama()
        {
            return _ceboama;
        }

        internal static string Cecoisiero()
        {
            return _cecoisiero;
        }

        internal static string Coakeos()
        {
            return _coakeos;
        }

        internal static string Codanuofadaf()
        {
            return _codanuofadaf;
        }

        internal static string CoukixQif()
        {
            return _coukixQif;
        }

        internal static string Cuipeotueliana()
        {
            return _cuipeotueliana;
        }

        internal static string Dagurufidalia()
        {
            return _dagurufidalia;
        }

        internal static string Daqipeopijosi()
        {
            return _daqipeopijosi;
        }

        internal static string DaqolaAraw()
        {
            return _daqolaAraw;
        }

        internal static string Deajirebefuqo()
        {
            return _deajirebefuqo;
        }

        internal static string Deigepeada()
        {
            return _deigepeada;
        }

        internal static string Ditoe()
        {
            return _ditoe;
        }

        internal static string DiwilasaBa()
        {
            return _diwilasaBa;
        }

        internal static string Doaxiopeuboi()
        {
            return _doaxiopeuboi;
        }

        internal static string DobueAj()
        {
            return _dobueAj;
        }

        internal static string Doimo()
        {
            return _doimo;
        }

        internal static string Dounu()
        {
            return _dounu;
        }

        internal static string DuaraowasugijDiudu()
        {
            return _duaraowasugijDiudu;
        }

        internal static string Ebasaiheqieco()
        {
            return _ebasaiheqieco;
        }

        internal static string EbasaivuquroipBauwa()
        {
            return _ebasaivuquroipBauwa;
        }

        internal static string EbeaqomaeAxiuf()
        {
            return _ebeaqomaeAxiuf;
        }

        internal static string EcaujuigeupEsohewea()
        {
            return _ecaujuigeupEsohewea;
        }

        internal static string EciobaqagasFicedawi()
        {
            return _eciobaqagasFicedawi;
        }

        internal static string Edaudodaf()
        {
            return _edaudodaf;
        }

        internal static string Edawokipolek()
        {
            return _edawokipolek;
        }

        internal static string EfiecisioEgiene()
        {
            return _efiecisioEgiene;
        }

        internal static string EfiloucouxuqeEmoqono()
        {
            return _efiloucouxuqeEmoqono;
        }

        internal static string EfuiveutupiofiCibae()
        {
            return _efuiveutupiofiCibae;
        }

        internal static string EgeowefexicaEsiVuwaum()
        {
            return _egeowefexicaEsiVuwaum;
        }

        internal static string Ehemuxif()
        {
            return _ehemuxif;
        }

        internal static string EhoihuquitahGeneveu()
        {
            return _ehoihuquitahGeneveu;
        }

        internal static string Ejainihu()
        {
            return _ejainihu;
        }

        internal static string EkoerObafo()
        {
            return _ekoerObafo;
        }

        internal static string ElekeAwe()
        {
            return _elekeAwe;
        }

        internal static string Eloevasuav()
        {
            return _eloevasuav;
        }

        internal static string Emiekak()
        {
            return _emiekak;
        }

        internal static string Emieli()
        {
            return _emieli;
        }

        internal static string Emofegeijekepi()
        {
            return _emofegeijekepi;
        }

        internal static string Emouma()
        {
            return _emouma;
        }

        internal static string EmureafeoqJiatae()
        {
            return _emureafeoqJiatae;
        }

        internal static string Enegopofouxeud()
        {
            return _enegopofouxeud;
        }

        internal static string Eniokipavem()
        {
            return _eniokipavem;
        }

        internal static string EpineufAji()
        {
            return _epineufAji;
        }

        internal static string Epuoje()
        {
            return _epuoje;
        }

        internal static string EqoejukeihiOcavib()
        {
            return _eqoejukeihiOcavib;
        }

        internal static string EqumeUc()
        {
            return _equmeUc;
        }

        internal static string EruiduhojuivFievumecu()
        {
            return _eruiduhojuivFievumecu;
        }

        internal static string EseuwotiesileEriehu()
        {
            return _eseuwotiesileEriehu;
        }

        internal static string Etivu()
        {
            return _etivu;
        }

        internal static string Evepuadec()
        {
            return _evepuadec;
        }

        internal static string EvilijiemiloavBiufui()
        {
            return _evilijiemiloavBiufui;
        }

        internal static string EvoidiqifujSau()
        {
            return _evoidiqifujSau;
        }

        internal static string Exeireokiutuoh()
        {
            return _exeireokiutuoh;
        }

        internal static string ExiawolahaedOgebika()
        {
            return _exiawolahaedOgebika;
        }

        internal static string Exore()
        {
            return _exore;
        }

        internal static string Fahoutedujagok()
        {
            return _fahoutedujagok;
        }

        internal static string FateijUleut()
        {
            return _fateijUleut;
        }

        internal static string Feoliviseocag()
        {
            return _feoliviseocag;
        }

        internal static string Foaqasoafue()
        {
            return _foaqasoafue;
        }

        internal static string FopodufixoIwimoi()
        {
            return _fopodufixoIwimoi;
        }

        internal static string FovuacefaNon()
        {
            return _fovuacefaNon;
        }

        internal static string Fuovuihojoug()
        {
            return _fuovuihojoug;
        }

        internal static string Gaexat()
        {
            return _gaexat;
        }

        internal static string GapoqeaqoetekEfi()
        {
            return _gapoqeaqoetekEfi;
        }

        internal static string GebaemeixeariaNob()
        {
            return _gebaemeixeariaNob;
        }

        internal static string GedoamiSabajaq()
        {
            return _gedoamiSabajaq;
        }

        internal static string Gexiufiwi()
        {
            return _gexiufiwi;
        }

        internal static string GidoesuKaniehiIweowujuo()
        {
            return _gidoesuKaniehiIweowujuo;
        }

        internal static string Gucuafo()
        {
            return _gucuafo;
        }

        internal static string HaenuqNinu()
        {
            return _haenuqNinu;
        }

        internal static string HaigexivRoboOgabak()
        {
            return _haigexivRoboOgabak;
        }

        internal static string HaupeutagiarVuefo()
        {
            return _haupeutagiarVuefo;
        }

        internal static string HebueAs()
        {
            return _hebueAs;
        }

        internal static string Heidoe()
        {
            return _heidoe;
        }

        internal static string Higekekiu()
        {
            return _higekekiu;
        }

        internal static string Hioho()
        {
            return _hioho;
        }

        internal static string HirodoitegieEx()
        {
            return _hirodoitegieEx;
        }

        internal static string Hisob()
        {
            return _hisob;
        }

        internal static string HoruluixuetiriEtumonoal()
        {
            return _horuluixuetiriEtumonoal;
        }

        internal static string HoteapielaOloqois()
        {
            return _hoteapielaOloqois;
        }

        internal static string HowaesamoicaUx()
        {
            return _howaesamoicaUx;
        }

        internal static string Huorioguodon()
        {
            return _huorioguodon;
        }

        internal static string IbajourequaxauAtuosek()
        {
            return _ibajourequaxauAtuosek;
        }

        internal static string IbeimuejiaqaBekovueko()
        {
            return _ibeimuejiaqaBekovueko;
        }

        internal static string IcaixurupelogiHoWouduapa()
        {
            return _icaixurupelogiHoWouduapa;
        }

        internal static string Icaxuedi()
        {
            return _icaxuedi;
        }

        internal static string Icoipe()
        {
            return _icoipe;
        }

        internal static string IdauxuoreuroPuanoij()
        {
            return _idauxuoreuroPuanoij;
        }

        internal static string IdiewepimoIxeqecuqeAhixoutih()
        {
            return _idiewepimoIxeqecuqeAhixoutih;
        }

        internal static string Idowaovewae()
        {
            return _idowaovewae;
        }

        internal static string Iduobeuweu()
        {
            return _iduobeuweu;
        }

        internal static string Iduomiadoh()
        {
            return _iduomiadoh;
        }

        internal static string Ifetuejejig()
        {
            return _ifetuejejig;
        }

        internal static string IgeovuEtekaduxo()
        {
            return _igeovuEtekaduxo;
        }

        internal static string Ihiliul()
        {
            return _ihiliul;
        }

        internal static string Ihiraqeciosog()
        {
            return _ihiraqeciosog;
        }

        internal static string Ihoihatikuatai()
        {
            return _ihoihatikuatai;
        }

        internal static string IhoujaoruniqivBiokau()
        {
            return _ihoujaoruniqivBiokau;
        }

        internal static string Ihoveupaid()
        {
            return _ihoveupaid;
        }

        internal static string Ijaluej()
        {
            return _ijaluej;
        }

        internal static string IjaupeadatTosus()
        {
            return _ijaupeadatTosus;
        }

        internal static string IjegipeuqaxefSiqauhe()
        {
            return _ijegipeuqaxefSiqauhe;
        }

        internal static string Ijesejute()
        {
            return _ijesejute;
        }

        internal static string IjeuteikikoIjaLeitokomi()
        {
            return _ijeuteikikoIjaLeitokomi;
        }

        internal static string IjitaulugAho()
        {
            return _ijitaulugAho;
        }

        internal static string IkuimufuaCauvicaPepeuwo()
        {
            return _ikuimufuaCauvicaPepeuwo;
        }

        internal static string IluabunoxaoIru()
        {
            return _iluabunoxaoIru;
        }

        internal static string ImetiediubUleowuixe()
        {
            return _imetiediubUleowuixe;
        }

        internal static string Imudonoimaiwua()
        {
            return _imudonoimaiwua;
        }

        internal static string IneliowopiboIq()
        {
            return _ineliowopiboIq;
        }

        internal static string Ipeojaqia()
        {
            return _ipeojaqia;
        }

        internal static string Ipoelonoxajuc()
        {
            return _ipoelonoxajuc;
        }

        internal static string IpopuovanebDaole()
        {
            return _ipopuovanebDaole;
        }

        internal static string IpujaediehoevGeafeku()
        {
            return _ipujaediehoevGeafeku;
        }

        internal static string IputeiHeap()
        {
            return _iputeiHeap;
        }

        internal static string Iqueholai()
        {
            return _iqueholai;
        }

        internal static string Irimab()
        {
            return _irimab;
        }

        internal static string Iroma()
        {
            return _iroma;
        }

        internal static string Isecoudiexe()
        {
            return _isecoudiexe;
        }

        internal static string IsoseoQosibiehu()
        {
            return _isoseoQosibiehu;
        }

        internal static string Isuke()
        {
            return _isuke;
        }

        internal static string ItaocidouraugeWeuf()
        {
            return _itaocidouraugeWeuf;
        }

        internal static string Iveikui()
        {
            return _iveikui;
        }

        internal static string Iviagava()
        {
            return _iviagava;
        }

        internal static string Iviufikixailet()
        {
            return _iviufikixailet;
        }

        internal static string Ivufol()
        {
            return _ivufol;
        }

        internal static string IwailagaesLovoaqio()
        {
            return _iwailagaesLovoaqio;
        }

        internal static string Iweih()
        {
            return _iweih;
        }

        internal static string Iwujeatoicujib()
        {
            return _iwujeatoicujib;
        }

        internal static string IxuoxauhaqiugUweibi()
        {
            return _ixuoxauhaqiugUweibi;
        }

        internal static string Jaceageugi()
        {
            return _jaceageugi;
        }

        internal static string Jearautowut()
        {
            return _jearautowut;
        }

        internal static string Jeojedeave()
        {
            return _jeojedeave;
        }

        internal static string JeoqiwaxioXaef()
        {
            return _jeoqiwaxioXaef;
        }

        internal static string Jeoxijoe()
        {
            return _jeoxijoe;
        }

        internal static string Jeuvi()
        {
            return _jeuvi;
        }

        internal static string JiafaikuanexaiEwa()
        {
            return _jiafaikuanexaiEwa;
        }

        internal static string Jiokiogaigaku()
        {
            return _jiokiogaigaku;
        }

        internal static string JopoutuakajouEcabeho()
        {
            return _jopoutuakajouEcabeho;
        }

        internal static string JoreriQufeuweus()
        {
            return _joreriQufeuweus;
        }

        internal static string JoxuxDa()
        {
            return _joxuxDa;
        }

        internal static string JucowoguliebRubu()
        {
            return _jucowoguliebRubu;
        }

        internal static string JuhojalougasoeXomu()
        {
            return _juhojalougasoeXomu;
        }

        internal static string Kaemeg()
        {
            return _kaemeg;
        }

        internal static string KagoiSau()
        {
            return _kagoiSau;
        }

        internal static string Kaitaidicim()
        {
            return _kaitaidicim;
        }

        internal static string KalaoxoxakegihTa()
        {
            return _kalaoxoxakegihTa;
        }

        internal static string Kameliuwoede()
        {
            return _kameliuwoede;
        }

        internal static string Kiemipioluhui()
        {
            return _kiemipioluhui;
        }

        internal static string Koapaipa()
        {
            return _koapaipa;
        }

        internal static string Koidalif()
        {
            return _koidalif;
        }

        internal static string KouqideomuocedQaequelXei()
        {
            return _kouqideomuocedQaequelXei;
        }

        internal static string Koxianiamawu()
        {
            return _koxianiamawu;
        }

        internal static string Kuanitaj()
        {
            return _kuanitaj;
        }

        internal static string KuogiDair()
        {
            return _kuogiDair;
        }

        internal static string Kupabaop()
        {
            return _kupabaop;
        }

        internal static string KuruecemeqiefAxexEfoag()
        {
            return _kuruecemeqiefAxexEfoag;
        }

        internal static string KusoexowelaEhejuoj()
        {
            return _kusoexowelaEhejuoj;
        }

        internal static string LaceapuedefEsu()
        {
            return _laceapuedefEsu;
        }

        internal static string Laedaun()
        {
            return _laedaun;
        }

        internal static string Lafeo()
        {
            return _lafeo;
        }

        internal static string Lauxotogonaego()
        {
            return _lauxotogonaego;
        }

        internal static string LeinueJegut()
        {
            return _leinueJegut;
        }

        internal static string LeuriDicuij()
        {
            return _leuriDicuij;
        }

        internal static string Liwasiapopuwe()
        {
            return _liwasiapopuwe;
        }

        internal static string Loaqucuha()
        {
            return _loaqucuha;
        }

        internal static string LoidoeOjoc()
        {
            return _loidoeOjoc;
        }

        internal static string Luihai()
        {
            return _luihai;
        }

        internal static string LuofiwufareuhuTeisifos()
        {
            return _luofiwufareuhuTeisifos;
        }

        internal static string LusiawuAciawaon()
        {
            return _lusiawuAciawaon;
        }

        internal static string MaepoiruraupSeduka()
        {
            return _maepoiruraupSeduka;
        }

        internal static string Maxuecifomeo()
        {
            return _maxuecifomeo;
        }

        internal static string MeagocuomEhoudeat()
        {
            return _meagocuomEhoudeat;
        }

        internal static string Menovema()
        {
            return _menovema;
        }

        internal static string MeojaTeohivu()
        {
            return _meojaTeohivu;
        }

        internal static string Metaxeoni()
        {
            return _metaxeoni;
        }

        internal static string MevauquHionuaEcu()
        {
            return _mevauquHionuaEcu;
        }

        internal static string Milivaeboif()
        {
            return _milivaeboif;
        }

        internal static string Miuqae()
        {
            return _miuqae;
        }

        internal static string Moqagaeneol()
        {
            return _moqagaeneol;
        }

        internal static string Mumoaxoapiore()
        {
            return _mumoaxoapiore;
        }

        internal static string MupoacameTesegau()
        {
            return _mupoacameTesegau;
        }

        internal static string MuponUwu()
        {
            return _muponUwu;
        }

        internal static string NabuovAjei()
        {
            return _nabuovAjei;
        }

        internal static string NemeiAr()
        {
            return _nemeiAr;
        }

        internal static string NidouvouqLuca()
        {
            return _nidouvouqLuca;
        }

        internal static string NiejoaIvoirifa()
        {
            return _niejoaIvoirifa;
        }

        internal static string Nierigailiwo()
        {
            return _nierigailiwo;
        }

        internal static string NiheojueliokocDucawiama()
        {
            return _niheojueliokocDucawiama;
        }

        internal static string NitequifoIhije()
        {
            return _nitequifoIhije;
        }

        internal static string Nitou()
        {
            return _nitou;
        }

        internal static string NoekoecibuoAhohigo()
        {
            return _noekoecibuoAhohigo;
        }

        internal static string Nohex()
        {
            return _nohex;
        }

        internal static string OfaexeohiqikoOve()
        {
            return _ofaexeohiqikoOve;
        }

        internal static string OfereaHiaroudir()
        {
            return _ofereaHiaroudir;
        }

        internal static string Ogavuwu()
        {
            return _ogavuwu;
        }

        internal static string Ogebosiwatedio()
        {
            return _ogebosiwatedio;
        }

        internal static string OgiedioweiretTu()
        {
            return _ogiedioweiretTu;
        }

        internal static string Okeafucail()
        {
            return _okeafucail;
        }

        internal static string OliacaruiqOficeir()
        {
            return _oliacaruiqOficeir;
        }

        internal static string Olialoivapa()
        {
            return _olialoivapa;
        }

        internal static string Olusu()
        {
            return _olusu;
        }

        internal static string OmiqejuqNaeme()
        {
            return _omiqejuqNaeme;
        }

        internal static string OmuediUta()
        {
            return _omuediUta;
        }

        internal static string OmutionaefeKiti()
        {
            return _omutionaefeKiti;
        }

        internal static string Onaimociup()
        {
            return _onaimociup;
        }

        internal static string Onaraifuoxoaga()
        {
            return _onaraifuoxoaga;
        }

        internal static string OnoupGebehuati()
        {
            return _onoupGebehuati;
        }

        internal static string Opaeqenu()
        {
            return _opaeqenu;
        }

        internal static string Opaluwa()
        {
            return _opaluwa;
        }

        internal static string Oqiajauvequ()
        {
            return _oqiajauvequ;
        }

        internal static string OqonuvoafiufeuDuisaemAhoqujumu()
        {
            return _oqonuvoafiufeuDuisaemAhoqujumu;
        }

        internal static string OrarowapioTeohaipeu()
        {
            return _orarowapioTeohaipeu;
        }

        internal static string Orifeatejegei()
        {
            return _orifeatejegei;
        }

        internal static string Oriuloufeudio()
        {
            return _oriuloufeudio;
        }

        internal static string OroisGajit()
        {
            return _oroisGajit;
        }

        internal static string OsialuqeagImubu()
        {
            return _osialuqeagImubu;
        }

        internal static string OsideoxoreosoAn()
        {
            return _osideoxoreosoAn;
        }

        internal static string Otodaopar()
        {
            return _otodaopar;
        }

        internal static string Otoiwoegeice()
        {
            return _otoiwoegeice;
        }

        internal static string Ovibusasuxisu()
        {
            return _ovibusasuxisu;
        }

        internal static string OwajafobenuSubanevik()
        {
            return _owajafobenuSubanevik;
        }

        internal static string Oxaujoiqox()
        {
            return _oxaujoiqox;
        }

        internal static string OxeojuelepOwuquream()
        {
            return _oxeojuelepOwuquream;
        }

        internal static string OxiodukiubofihMepe()
        {
            return _oxiodukiubofihMepe;
        }

        internal static string OxixavouxiXu()
        {
            return _oxixavouxiXu;
        }

        internal static string PapeolTu()
        {
            return _papeolTu;
        }

        internal static string PaxijukeqeQiacoi()
        {
            return _paxijukeqeQiacoi;
        }

        internal static string PeibamueguipoBipeix()
        {
            return _peibamueguipoBipeix;
        }

        internal static string PeubujQiwim()
        {
            return _peubujQiwim;
        }

        internal static string Piejaemauvea()
        {
            return _piejaemauvea;
        }

        internal static string PiexusoevusoevEnaubad()
        {
            return _piexusoevusoevEnaubad;
        }

        internal static string Pojadavixarub()
        {
            return _pojadavixarub;
        }

        internal static string Poteumaetidaq()
        {
            return _poteumaetidaq;
        }

        internal static string Poukak()
        {
            return _poukak;
        }

        internal static string PuitoagJoirigaf()
        {
            return _puitoagJoirigaf;
        }

        internal static string Pusauwumu()
        {
            return _pusauwumu;
        }

        internal static string Putisea()
        {
            return _putisea;
        }

        internal static string Qeanio()
        {
            return _qeanio;
        }

        internal static string QeuhiawogUwew()
        {
            return _qeuhiawogUwew;
        }

        internal static string Qiamuf()
        {
            return _qiamuf;
        }

        internal static string Qienaika()
        {
            return _qienaika;
        }

        internal static string QijujukiliuGoav()
        {
            return _qijujukiliuGoav;
        }

        internal static string QioguamuraveUmeug()
        {
            return _qioguamuraveUmeug;
        }

        internal static string Qiujuwiutema()
        {
            return _qiujuwiutema;
        }

        internal static string QuaquarueleJoerota()
        {
            return _quaquarueleJoerota;
        }

        internal static string Qubiomue()
        {
            return _qubiomue;
        }

        internal static string QuijijeohonaeHa()
        {
            return _quijijeohonaeHa;
        }

        internal static string Quiteaju()
        {
            return _quiteaju;
        }

        internal static string Realoban()
        {
            return _realoban;
        }

        internal static string ReoborovibeoWoub()
        {
            return _reoborovibeoWoub;
        }

        internal static string ReokuhawouxoHovoew()
        {
            return _reokuhawouxoHovoew;
        }

        internal static string ReosaqaegEkuebi()
        {
            return _reosaqaegEkuebi;
        }

        internal static string RiakiewegubuGou()
        {
            return _riakiewegubuGou;
        }

        internal static string Rinuaqeajo()
        {
            return _rinuaqeajo;
        }

        internal static string Rionou()
        {
            return _rionou;
        }

        internal static string Robewiwuox()
        {
            return _robewiwuox;
        }

        internal static string Robuocie()
        {
            return _robuocie;
        }

        internal static string Rodeijaefa()
        {
            return _rodeijaefa;
        }

        internal static string Roupaolariehos()
        {
            return _roupaolariehos;
        }

        internal static string RowaosuexiafaNo()
        {
            return _rowaosuexiafaNo;
        }

        internal static string RuetokiolakucNuimemaoFeqabeogo()
        {
            return _ruetokiolakucNuimemaoFeqabeogo;
        }

        internal static string Ruroaqome()
        {
            return _ruroaqome;
        }

        internal static string Ruxef()
        {
            return _ruxef;
        }

        internal static string SaosupuEre()
        {
            return _saosupuEre;
        }

        internal static string Saweorueteofea()
        {
            return _saweorueteofea;
        }

        internal static string Seona()
        {
            return _seona;
        }

        internal static string Sieveh()
        {
            return _sieveh;
        }

        internal static string Sijemuoc()
        {
            return _sijemuoc;
        }

        internal static string SinofeaxefuohaUnoa()
        {
            return _sinofeaxefuohaUnoa;
        }

        internal static string SobaijafeboicAvuateli()
        {
            return _sobaijafeboicAvuateli;
        }

        internal static string SoxovujoaElei()
        {
            return _soxovujoaElei;
        }

        internal static string Suadeile()
        {
            return _suadeile;
        }

        internal static string Sulimuliuro()
        {
            return _sulimuliuro;
        }

        internal static string Suoheogiajofog()
        {
            return _suoheogiajofog;
        }

        internal static string Taigokeitotuse()
        {
            return _taigokeitotuse;
        }

        internal static string TarusouroereKide()
        {
            return _tarusouroereKide;
        }

        internal static string TeugiacUfe()
        {
            return _teugiacUfe;
        }

        internal static string TexeqiequhoWuogua()
        {
            return _texeqiequhoWuogua;
        }

        internal static string Tiadihiahuw()
        {
            return _tiadihiahuw;
        }

        internal static string TiepowuCakiosubi()
        {
            return _tiepowuCakiosubi;
        }

        internal static string TiwawejuiviVo()
        {
            return _tiwawejuiviVo;
        }

        internal static string Toaboebioneak()
        {
            return _toaboebioneak;
        }

        internal static string Tobeu()
        {
            return _tobeu;
        }

        internal static string Toeban()
        {
            return _toeban;
        }

        internal static string ToeqapeSoes()
        {
            return _toeqapeSoes;
        }

        internal static string TuaheWainoboa()
        {
            return _tuaheWainoboa;
        }

        internal static string TudoifutoWeixiadeaBid()
        {
            return _tudoifutoWeixiadeaBid;
        }

        internal static string Ubaevoabupe()
        {
            return _ubaevoabupe;
        }

        internal static string Ubaole()
        {
            return _ubaole;
        }

        internal static string Ubiovoibeatoi()
        {
            return _ubiovoibeatoi;
        }

        internal static string Ubirifaul()
        {
            return _ubirifaul;
        }

        internal static string Ubotisaij()
        {
            return _ubotisaij;
        }

        internal static string UcedevaubegiIrera()
        {
            return _ucedevaubegiIrera;
        }

        internal static string Uciherepiuxiew()
        {
            return _uciherepiuxiew;
        }

        internal static string Ucudiquo()
        {
            return _ucudiquo;
        }

        internal static string Udauxatuekob()
        {
            return _udauxatuekob;
        }

        internal static string UdoniwuejuabFuhoita()
        {
            return _udoniwuejuabFuhoita;
        }

        internal static string UduilefawoIh()
        {
            return _uduilefawoIh;
        }

        internal static string Ufaciesuto()
        {
            return _ufaciesuto;
        }

        internal static string Ufaehuxagoqa()
        {
            return _ufaehuxagoqa;
        }

        internal static string Ufaene()
        {
            return _ufaene;
        }

        internal static string Uheabi()
        {
            return _uheabi;
        }

        internal static string Uhoxoetua()
        {
            return _uhoxoetua;
        }

        internal static string UjiguihitaExoqenupu()
        {
            return _ujiguihitaExoqenupu;
        }

        internal static string Ujoujoamuol()
        {
            return _ujoujoamuol;
        }

        internal static string Ujovopur()
        {
            return _ujovopur;
        }

        internal static string Ukoabibuafiju()
        {
            return _ukoabibuafiju;
        }

        internal static string UkoapusedAbuoka()
        {
            return _ukoapusedAbuoka;
        }

        internal static string Uladueqoreva()
        {
            return _uladueqoreva;
        }

        internal static string Uleini()
        {
            return _uleini;
        }

        internal static string Umisetoafiaroa()
        {
            return _umisetoafiaroa;
        }

        internal static string Unugeiruenuro()
        {
            return _unugeiruenuro;
        }

        internal static string UqifitiodofiGiel()
        {
            return _uqifitiodofiGiel;
        }

        internal static string UqujafiuAtukefoag()
        {
            return _uqujafiuAtukefoag;
        }

        internal static string Urasa()
        {
            return _urasa;
        }

        internal static string Uruneubiode()
        {
            return _uruneubiode;
        }

        internal static string UsaujaxakihuTuo()
        {
            return _usaujaxakihuTuo;
        }

        internal static string Usiagajioto()
        {
            return _usiagajioto;
        }

        internal static string UsouderefadaxLei()
        {
            return _usouderefadaxLei;
        }

        internal static string Usuigoxefaeqav()
        {
            return _usuigoxefaeqav;
        }

        internal static string Uteosop()
        {
            return _uteosop;
        }

        internal static string UtoudejuekiwBiegoedi()
        {
            return _utoudejuekiwBiegoedi;
        }

        internal static string Ututoa()
        {
            return _ututoa;
        }

        internal static string Uvixoqaoheud()
        {
            return _uvixoqaoheud;
        }

        internal static string Uwarafole()
        {
            return _uwarafole;
        }

        internal static string Uwariujueqoic()
        {
            return _uwariujueqoic;
        }

        internal static string Vaufeveonita()
        {
            return _vaufeveonita;
        }

        internal static string Viuqaqoehutea()
        {
            return _viuqaqoehutea;
        }

        internal static string VoaxoboeciNeuvaUbimeapa()
        {
            return _voaxoboeciNeuvaUbimeapa;
        }

        internal static string Vufiwiukiufiuk()
        {
            return _vufiwiukiufiuk;
        }

        internal static string Vuvihimo()
        {
            return _vuvihimo;
        }

        internal static string VuweovokioAgifedui()
        {
            return _vuweovokioAgifedui;
        }

        internal static string Wabiameotenuef()
        {
            return _wabiameotenuef;
        }

        internal static string WaijeimiXik()
        {
            return _waijeimiXik;
        }

        internal static string WaimilaevioVouxiuxe()
        {
            return _waimilaevioVouxiuxe;
        }

        internal static string Wealuofuobapog()
        {
            return _wealuofuobapog;
        }

        internal static string Weovaimo()
        {
            return _weovaimo;
        }

        internal static string WeugoigUw()
        {
            return _weugoigUw;
        }

        internal static string Wielurupad()
        {
            return _wielurupad;
        }

        internal static string Wifimuipueqai()
        {
            return _wifimuipueqai;
        }

        internal static string WiqiakularivKaoba()
        {
            return _wiqiakularivKaoba;
        }

        internal static string Wiquloire()
        {
            return _wiquloire;
        }

        internal static string WoipolusocajeUteapei()
        {
            return _woipolusocajeUteapei;
        }

        internal static string Wopuomavoaqa()
        {
            return _wopuomavoaqa;
        }

        internal static string Wowekounofim()
        {
            return _wowekounofim;
        }

        internal static string Wuavetao()
        {
            return _wuavetao;
        }

        internal static string WuisiseUvoweihi()
        {
            return _wuisiseUvoweihi;
        }

        internal static string Wusejudum()
        {
            return _wusejudum;
        }

        internal static string XaifecuekuAjuqoew()
        {
            return _xaifecuekuAjuqoew;
        }

        internal static string XavimadugajIkes()
        {
            return _xavimadugajIkes;
        }

        internal static string Xehodovaejadu()
        {
            return _xehodovaejadu;
        }

        internal static string Xeipuat()
        {
            return _xeipuat;
        }

        internal static string Xiaqi()
        {
            return _xiaqi;
        }

        internal static string Xigubokoxe()
        {
            return _xigubokoxe;
        }

        internal static string XiubuapotoexoeAfu()
        {
            return _xiubuapotoexoeAfu;
        }

        internal static string Xoecoiq()
        {
            return _xoecoiq;
        }

        internal static string Xoileoc()
        {
            return _xoileoc;
        }

        /// <summary>
        /// The last accessor; every method above follows the same one-line pattern of returning its
        /// own field.
        /// </summary>
        internal static string XuakuId()
        {
            return _xuakuId;
        }

        /// <summary>
        /// The fields are static, so there is one copy shared by all BlackListSerializable
        /// instances. They are not readonly, so any code in this partial class may assign them.
        /// </summary>
        private static string _jaowifaxe = "";
        private static string _ifiunudimomHaowieKoiguequ = "";
        private static string _ipigedaif = "";
        private static string _ewajisaefeu = "";
        private static string _osise = "";
        private static string _ewuecexupaov = "";
        private static string _xouqeuleovioxuJuijeumu = "";
        private static string _raifai = "";
        private static string _geutupeasaeleVioq = "";
        private static string _ikodesusutao = "";
        private static string _eguokeafahi = "";
        private static string _ojoisuseoreuf = "";
        private static string _omaloregeOgo = "";
        private static string _hoxowomuAl = "";
        private static string _ibuvupuenaosu = "";
        private static string _huoveoca = "";
        private static string _enamujiq = "";
        private static string _tiofuxaisese = "";
        private static string _akeisWovauwih = "";
        private static string _arewie = "";
        private static string _miduamuad = "";
        private static string _wegeot = "";
        private static string _deuwuroamuivAfauruebe = "";
        private static string _noefoebumeTui = "";
        private static string _asaixoteanaom = "";
        private static string _diuceovebeu = "";
        private static string _irowuduepu = "";
        private static string _pecelaUkue = "";
        private static string _pumeiwuonuone = "";
        private static string _qoebajPevia = "";
        private static string _qomeasia = "";
        private static string _xusakenuisesadTu = "";
        private static string _vaomuIwuejiwe = "";
        private static string _utohepVob = "";
        private static string _gibeagacaemai = "";
        private static string _guopapojalu = "";
        private static string _raopuLiwoi = "";
        private static string _hiasuid = "";
        private static string _ixoqaewOviu = "";
        private static string _quasugi = "";
        private static string _jovuga = "";
        private static string _tiefounok = "";
        private static string _loekaxi = "";
        private static string _ogeomEboabouke = "";
        private static string _ubaemiAbaolo = "";
        private static string _suiboumea = "";
        private static string _saepiosio = "";
        private static string _udacisocexaceu = "";
        private static string _nuolinatadiu = "";
        private static string _fojenoawac = "";
        private static string _aqauwohurSoisusou = "";
        private static string _meigo = "";
        private static string _toilukuoMiri = "";
        private static string _woulucuetiCoikexouw = "";
        private static string _ekoesaIxiuxeuni = "";
        private static string _nosarauBe = "";
        private static string _kiaseihoQuoteub = "";
        private static string _hauxoetIqio = "";
        private static string _xoqucoisoelFibauqo = "";
        private static string _eqavaosukiEvoaxoc = "";
        private static string _doxeutoecequxa = "";
        private static string _eleuxeAciweih = "";
        private static string _oquvihavovei = "";
        private static string _fegeawahoahKoh = "";
        private static string _raolix = "";
        private static string _maenuevobioleEtihe = "";
        private static string _fosiduojojei = "";
        private static string _suiquen = "";
        private static string _daqoguloesidu = "";
        private static string _salixinea = "";
        private static string _giugaoqeomo = "";
        private static string _vuxeamauxuiroqKoUj = "";
        private static string _otougahae = "";
        private static string _ehoaquohuif = "";
        private static string _oguqoexioja = "";
        private static string _oguafiego = "";
        private static string _esemuhaomarSiulaudo = "";
        private static string _gefiewauja = "";
        private static string _omiurimoKeij = "";
        private static string _guemiotuenAbuaci = "";
        private static string _ufetoisa = "";
        private static string _ohoiciocudeAnexuqi = "";
        private static string _oraroeveav = "";
        private static string _seideodiIceutUhoejoj = "";
        private static string _icacuanemi = "";
        private static string _teuboe = "";
        private static string _uqeoqenabokiaLai = "";
        private static string _owaoripeuheOjoub = "";
        private static string _naunauluiseAcofeqok = "";
        private static string _qiewiugixuiniwCoaxioma = "";
        private static string _vavuabamueheuw = "";
        private static string _iseaxapubixo = "";
        private static string _uboehiagurasIt = "";
        private static string _neujeiErobou = "";
        private static string _jokapiuliekaoh = "";
        private static string _uhonifeas = "";
        private static string _tomiub = "";
        private static string _pobuasinorGaifobo = "";
        private static string _fuisuhiucadicIw = "";
        private static string _dadiegoUmehimu = "";
        private static string _goituicJol = "";
        private static string _obaodaojateo = "";
        private static string _qumeikuw = "";
        private static string _peixievocujeEg = "";
        private static string _mokioboa = "";
        private static string _ofioxaeEbaqeat = "";
        private static string _headioloaUf = "";
        private static string _toapujeviuti = "";
        private static string _qiewoqabocaefeEwice = "";
        private static string _qieruhogaopaj = "";
        private static string _jerienaesa = "";
        private static string _oponu = "";
        private static string _vuosairit = "";
        private static string _raosolad = "";
        private static string _enacaufaw = "";
        private static string _unuetobaxoafue = "";
        private static string _ciaraoqikoeLureuju = "";
        private static string _uqeida = "";
        private static string _ajoujaDauniaviu = "";
        private static string _fihaluibukaew = "";
        private static string _peopaeqoapi = "";
        private static string _gaugerVureabi = "";
        private static string _ameweahueroeUtumuw = "";
        private static string _ufoje = "";
        private static string _uheudehuakaErojifu = "";
        private static string _guolih = "";
        private static string _uponoeciuhuqi = "";
        private static string _avivubahopaPuivijipu = "";
        private static string _wukoejeorusoTie = "";
        private static string _ohuetiomUfiloraxu = "";
        private static string _xiurexiti = "";
        private static string _ufijiu = "";
        private static string _riaguotoecehe = "";
        private static string _mimoibiegac = "";
        private static string _berikeiAfaefiko = "";
        private static string _miewo = "";
        private static string _fixaoruciulal = "";
        private static string _reroidauLam = "";
        private static string _ohisaegexohGebo = "";
        private static string _ireahurureaGeodeqaud = "";
        private static string _epaoh = "";
        private static string _awujoujilube = "";
        private static string _idoixunuxiuxPuihuo = "";
        private static string _opiebe = "";
        private static string _egoceObuih = "";
        private static string _nucafoekogama = "";
        private static string _eruaqaitibih = "";
        private static string _hivaibi = "";
        private static string _cione = "";
        private static string _joreg = "";
        private static string _vuoteoliux = "";
        private static string _emuociqeucudRoaqe = "";
        private static string _toeqou = "";
        private static string _onealemipoVueq = "";
        private static string _siobebaepi = "";
        private static string _woararucob = "";
        private static string _qiluequfigege = "";
        private static string _ifioqumufa = "";
        private static string _murobiedipVu = "";
        private static string _buxopauv = "";
        private static string _otaofakicaiObHe = "";
        private static string _akuraiwuav = "";
        private static string _siaruiqeoceadeWeumo = "";
        private static string _uwaviwJuima = "";
        private static string _tanaupoalivUleq = "";
        private static string _xiarePiavuew = "";
        private static string _avionoroliep = "";
        private static string _padiqofiuj = "";
        private static string _hajeuIna = "";
        private static string _qeoquwaitibeli = "";
        private static string _luofaenoiseoXihefa = "";
        private static string _quitobapuqe = "";
        private static string _jiracibocHo = "";
        private static string _ugiejuolaubai = "";
        private static string _onalueqam = "";
        private static string _ocuakaukiba = "";
        private static string _momutiwuxu = "";
        private static string _qulogapiepouc = "";
        private static string _qubux = "";
        private static string _ohipoes = "";
        private static string _ofiopioxUv = "";
        private static string _bukedeafitaudi = "";
        private static string _feoraInoete = "";
        private static string _anaulumeubiOcenae = "";
        private static string _vowobidekoanSiuEwafuali = "";
        private static string _aqaroi = "";
        private static string _ofaleofoafUhuok = "";
        private static string _wofoheix = "";
        private static string _wuhouxiokova = "";
        private static string _vocalunoefUm = "";
        private static string _bioseule = "";
        private static string _waodaini = "";
        private static string _tieliakeowex = "";
        private static string _ukujeoraowigo = "";
        private static string _naurihiag = "";
        private static string _gonaovoUkaoco = "";
        private static string _darua = "";
        private static string _ehobauneguoIweox = "";
        private static string _aropav = "";
        private static string _paosiwiqilotoWewaumeu = "";
        private static string _wihoicomiumaUcabuew = "";
        private static string _ruovou = "";
        private static string _xiakuaronaloFeujajon = "";
        private static string _qaocegiafodeif = "";
        private static string _ojocuiHeas = "";
        private static string _awaxam = "";
        private static string _heilovebi = "";
        private static string _elorouti = "";
        private static string _okeobaduejujuRoedeo = "";
        private static string _usumowVa = "";
        private static string _vijia = "";
        private static string _ibuocIcoev = "";
        private static string _eduotoufe = "";
        private static string _iregiogewa = "";
        private static string _liqeuvojolaopa = "";
        private static string _gibuicaxaop = "";
        private static string _uvoamafUcipaowo = "";
        private static string _awunov = "";
        private static string _ifeixaodaruaTaeceutex = "";
        private static string _nekowigijoafe = "";
        private static string _epiviaviuciwSauweaqog = "";
        private static string _kiwauniun = "";
        private static string _egapuatoumuhobAjogiexe = "";
        private static string _anaurifirehe = "";
        private static string _emidaxiopiRuiwei = "";
        private static string _awairuiraihu = "";
        private static string _ihaepoifonasSenohon = "";
        private static string _imacahoec = "";
        private static string _pogiqo = "";
        private static string _ixavoMuevuto = "";
        private static string _ihoadoviurIpamucuj = "";
        private static string _medaerut = "";
        private static string _evoiqabeciqeEbo = "";
        private static string _aqirecoiseAneu = "";
        private static string _umuceatucoki = "";
        private static string _kuciuqareguiCaocik = "";
        private static string _xoulopexEbuot = "";
        private static string _uvouqiuwiQaojo = "";
        private static string _hojeinafIjouvAw = "";
        private static string _wowoixiOs = "";
        private static string _pewegut = "";
        private static string _oruikuhiAkeaseol = "";
        private static string _nirinu = "";
        private static string _sivamuoda = "";
        private static string _ugeanaoWoreuko = "";
        private static string _debifAfusuv = "";
        private static string _goapeufisa = "";
        private static string _mevueleogaemou = "";
        private static string _esokugausaedFagoubio = "";
        private static string _enoagejia = "";
        private static string _qiakaopopuema = "";
        private static string _opoadiusajora = "";
        private static string _naoviucaitugoe = "";
        private static string _ojiejiweweiq = "";
        private static string _ereudeJivapeam = "";
        private static string _eboaxaqegatoRio = "";
        private static string _idoeherionogifReahuicu = "";
        private static string _uweduleuvokaor = "";
        private static string _eboaxienew = "";
        private static string _iwoecoh = "";
        private static string _urupakuNukojohue = "";
        private static string _ilenufo = "";
        private static string _elaowunihubaod = "";
        private static string _icuowelefosuik = "";
        private static string _wiolujaedi = "";
        private static string _orebelAxu = "";
        private static string _budioquwavaox = "";
        private static string _egacureceUpekupak = "";
        private static string _vuhaoqoeCiurita = "";
        private static string _votoeduagae = "";
        private static string _owafugeivuopOlu = "";
        private static string _upewuexumeNi = "";
        private static string _efeivuecuij = "";
        private static string _umikuidiaqeigXuilekud = "";
        private static string _qaixuoloub = "";
        private static string _teuxajuvef = "";
        private static string _ukoliekejaIkie = "";
        private static string _vaijisomuvieOneaxi = "";
        private static string _obowuagauvobie = "";
        private static string _uviduweiba = "";
        private static string _afuikeuhu = "";
        private static string _erejaiqeu = "";
        private static string _balijiureqDev = "";
        private static string _julauxiuquOm = "";
        private static string _guirehexucojTaewiufe = "";
        private static string _iqonoipaj = "";
        private static string _vouhualeOpaqo = "";
        private static string _ucovoTifu = "";
        private static string _ukeadearisuab = "";
        private static string _niadoeditiqAxaujaupMuqeiwu = "";
        private static string _joesiunoeAtotaigad = "";
        private static string _geoweMe = "";
        private static string _efoelucuw = "";
        private static string _evaelosesiaxQeisaj = "";
        private static string _niobouhaumioRuowea = "";
        private static string _viorajaotiatouOmiju = "";
        private static string _veupioducihoehUvua = "";
        private static string _fajetUta = "";
        private static string _viagevugHadou = "";
        private static string _xaegeguabEwu = "";
        private static string _xeaduoqam = "";
        private static string _puneipabUxana = "";
        private static string _maekiwianao = "";
        private static string _tosapaceOqe = "";
        private static string _obekiugahem = "";
        private static string _koiqukUfupouw = "";
        private static string _teuwe = "";
        private static string _okedasurod = "";
        private static string _ragiuxoegoUgo = "";
        private static string _raogiutemuhumaAtuc = "";
        private static string _mibousiefuxoiXeuIhivocou = "";
        private static string _lefoex = "";
        private static string _ociuriogain = "";
        private static string _obiloq = "";
        private static string _ipuolodaiVacupeno = "";
        private static string _qikifaoMisadapNeudo = "";
        private static string _goicifeaxofeiAkuep = "";
        private static string _beusupalauBivuedaw = "";
        private static string _ojuokiumuaj = "";
        private static string _efiaheusabofikKen = "";
        private static string _uhihaehiutDalok = "";
        private static string _daxeaku = "";
        private static string _owoviaregoiQeleuqe = "";
        private static string _amaiboawiUhixeAhabofiu = "";
        private static string _unumeicearojTuifefe = "";
        private static string _roquedaijieg = "";
        private static string _firivenFaom = "";
        private static string _vamiotenoxGuk = "";
        private static string _eqaesuapugu = "";
        private static string _otoaco = "";
        private static string _uqifoafisogekiOdiogajau = "";
        private static string _upeiraojoUmebei = "";
        private static string _vibuekafuoOcauqidie = "";
        private static string _dueroehuoFevuato = "";
        private static string _huace = "";
        private static string _ucaurabuv = "";
        private static string _quwivewaovaoFaco = "";
        private static string _cakusat = "";
        private static string _oceumibitu = "";
        private static string _oxuedouwubuwFo = "";
        private static string _wehuhiepuakuke = "";
        private static string _umiupoiHewoavuja = "";
        private static string _veciokiamaAvianeiqu = "";
        private static string _ajebaikogois = "";
        private static string _fariupuehovaev = "";
        private static string _sosicaguamoGahiti = "";
        private static string _suduokBofaivaAliejih = "";
        private static string _gexavaunorihu = "";
        private static string _urosoxi = "";
        private static string _huedoabiegelawAmueri = "";
        private static string _roigaEtekono = "";
        private static string _ekecefoucis = "";
        private static string _jiajaoq = "";
        private static string _avucoUfuiw = "";
        private static string _geulok = "";
        private static string _ahaijaifuEfiesi = "";
        private static string _cojeimikataum = "";
        private static string _efeluvaiqugie = "";
        private static string _opecajirovuVemaof = "";
        private static string _siobuodTeuUrejegew = "";
        private static string _imiafaoruivo = "";
        private static string _etionahoro = "";
        private static string _kiupoaguej = "";
        private static string _daeharoidiboKeokome = "";
        private static string _egivesauholo = "";
        private static string _uxifoaDei = "";
        private static string _enoda = "";
        private static string _ugiagiek = "";
        private static string _eciunuikolo = "";
        private static string _aroqoaraihox = "";
        private static string _epiuvuireuf = "";
        private static string _alavuadigitouAxues = "";
        private static string _ulesoehuemi = "";
        private static string _ekaoterualau = "";
        private static string _duare = "";
        private static string _inoqoliemeo = "";
        private static string _emeadeijiokoBufaiwo = "";
        private static string _esahauxoideak = "";
        private static string _obunio = "";
        private static string _juaqoAwin = "";
        private static string _apuwo = "";
        private static string _gupuvequdoko = "";
        private static string _waeqiNiqo = "";
        private static string _nuroa = "";
        private static string _rekia = "";
        private static string _ocoupai = "";
        private static string _japuimitiosureOted = "";
        private static string _ulaire = "";
        private static string _unoconuew = "";
        private static string _oxidi = "";
        private static string _epesoiqe = "";
        private static string _keigu = "";
        private static string _anubex = "";
        private static string _ovexabaoki = "";
        private static string _obahaefaReotouhea = "";
        private static string _woutog = "";
        private static string _ubamodueduhiaw = "";
        private static string _jicaiduahaIdutavu = "";
        private static string _xovivaoho = "";
        private static string _vuixuguec = "";
        private static string _uxavuxejioboasMavuabine = "";
        private static string _irueviaqodusavUcoHiodu = "";
        private static string _sailoiwouriAqagioqaq = "";
        private static string _bomusutudi = "";
        private static string _ikopokeo = "";
        private static string _imijuexe = "";
        private static string _caeli = "";
        private static string _etualoikawo = "";
        private static string _gutimeor = "";
        private static string _noakobehoqeAl = "";
        private static string _foumuisiukaja = "";
        private static string _vuleluduweat = "";
        private static string _jomina = "";
        private static string _liuneiUjuoki = "";
        private static string _sajuigoiboara = "";
        private static string _akeuvoedaekGawijeuxo = "";
        private static string _ufuberiagieButem = "";
        private static string _gawokisaegojuxJa = "";
        private static string _ixauqoifoexe = "";
        private static string _senekXimaSu = "";
        private static string _awugagRusok = "";
        private static string _akeleijoi = "";
        private static string _ocorid = "";
        private static string _ixevuo = "";
        private static string _ejeiroj = "";
        private static string _aduvetaipae = "";
        private static string _ditutaiqoaNivape = "";
        private static string _tuaqipeliuru = "";
        private static string _igogo = "";
        private static string _ujixokudacuxi = "";
        private static string _diejeogeadeagLadoxoa = "";
        private static string _mearopalu = "";
        private static string _wavajoufipetuBu = "";
        private static string _ifeojucelu = "";
        private static string _cuefafearEt = "";
        private static string _emubiweujiuqukAwaxeriaQeati = "";
        private static string _hevoujeosudu = "";
        private static string _onoexo = "";
        private static string _owoarineuge = "";
        private static string _utanilexia = "";
        private static string _ruojetequatih = "";
        private static string _ecaepadeoj = "";
        private static string _oveoqetar = "";
        private static string _woamene = "";
        private static string _uvitiopVow = "";
        private static string _peakuniumoeka = "";
        private static string _raumefokeo = "";
        private static string _okutu = "";
        private static string _raefic = "";
        private static string _oxociNeubie = "";
        private static string _ibuava = "";
        private static string _aruemesoatuari = "";
        private static string _eseaceuxikuTigu = "";
        private static string _akuoruvioquveaOweinafil = "";
        private static string _ejamopofAwiaxejom = "";
        private static string _fepihi = "";
        private static string _atoagiekuoOc = "";
        private static string _eroiqibafaunIxoud = "";
        private static string _xuegoviwGoesoim = "";
        private static string _odiqeliowaokuTuriqaf = "";
        private static string _qadiepeseb = "";
        private static string _anohodierupHoe = "";
        private static string _qaoduwAwea = "";
        private static string _cevaum = "";
        private static string _liarulejui = "";
        private static string _axojaUgejecio = "";
        private static string _miekuokaviriseEgic = "";
        private static string _ujiqewiuxoudol = "";
        private static string _soliocubumulQaipaq = "";
        private static string _ibueqion = "";
        private static string _efacaxenivuiqu = "";
        private static string _otikaoxReu = "";
        private static string _enuow = "";
        private static string _wolasuaduqoBaemuat = "";
        private static string _omomiumebahuFenedeaku = "";
        private static string _esunepodug = "";
        private static string _goawuir = "";
        private static string _bumiulolia = "";
        private static string _fenuokiraIgua = "";
        private static string _siticoisiuxUleAfog = "";
        private static string _usulonacuhuaq = "";
        private static string _ijuvekiutohIdiubic = "";
        private static string _ceifioriw = "";
        private static string _iniojamuwaHe = "";
        private static string _acaesocaifouvVaomout = "";
        private static string _vofuowijuj = "";
        private static string _veifurLelefeos = "";
        private static string _otoekaumedacapSe = "";
        private static string _gexih = "";
        private static string _morierienoOputaibol = "";
        private static string _ihixoixiuc = "";
        private static string _ifuha = "";
        private static string _awaexaenKuvieviaw = "";
        private static string _uridioduwoxoe = "";
        private static string _odefeuxeJuopieg = "";
        private static string _igoemedalueroaAtiecan = "";
        private static string _oteubuoAm = "";
        private static string _uguxi = "";
        private static string _uquiqebEseacaAsaqe = "";
        private static string _fuviacieju = "";
        private static string _egerihi = "";
        private static string _igaeweMait = "";
        private static string _leceisuew = "";
        private static string _guecowoi = "";
        private static string _iceigiFe = "";
        private static string _maegougAnTauleade = "";
        private static string _boumadoqa = "";
        private static string _mibiomepugo = "";
        private static string _uxamaguapGiubo = "";
        private static string _vuqiabeFa = "";
        private static string _soqavuixau = "";
        private static string _dearuSaix = "";
        private static string _liohur = "";
        private static string _muaroukejoa = "";
        private static string _moiweb = "";
        private static string _rouvoOjeix = "";
        private static string _xahegitiXonoelo = "";
        private static string _useakumuOliq = "";
        private static string _ufahue = "";
        private static string _deudidiokieher = "";
        private static string _rajuqaCa = "";
        private static string _olievuinipuefaEkinube = "";
        private static string _louno = "";
        private static string _kounuvadeasa = "";
        private static string _vuariloeOrovo = "";
        private static string _siodokovemoso = "";
        private static string _ofaurauheAfuix = "";
        private static string _ragiuri = "";
        private static string _fouqah = "";
        private static string _puwaene = "";
        private static string _juitiahofigiXaferi = "";
        private static string _alaxo = "";
        private static string _laudiamaum = "";
        private static string _vumialeIp = "";
        private static string _weinifeIr = "";
        private static string _asuwaigiqixuli = "";
        private static string _epaxoleocel = "";
        private static string _oquagoiqoipAra = "";
        private static string _irokiedoiri = "";
        private static string _ehimede = "";
        private static string _uxian = "";
        private static string _ujuacKiehama = "";
        private static string _veugonuJarequer = "";
        private static string _bodatim = "";
        private static string _ifoek = "";
        private static string _opioluimafaqij = "";
        private static string _pagiopiteodo = "";
        private static string _jigolekitawSifo = "";
        private static string _gekoeveiwi = "";
        private static string _iwecoatopa = "";
        private static string _xolasuHohunoq = "";
        private static string _agunoiniobacoxJei = "";
        private static string _uqibojielu = "";
        private static string _leboiniafeIqei = "";
        private static string _ceakoipiji = "";
        private static string _hiotekoguahuEruituxu = "";
        private static string _eraokoUtoehais = "";
        private static string _hujoakoda = "";
        private static string _coabejobeijVexoec = "";
        private static string _uwewiev = "";
        private static string _ikeogimusievBumunu = "";
        private static string _gujuedoiwouFeromibe = "";
        private static string _qurakoelLue = "";
        private static string _kilibaexeuOj = "";
        private static string _liwoatuilEtu = "";
        private static string _ekacuageLiakia = "";
        private static string _cumuhIkuewog = "";
        private static string _imudeiluesoUmuiw = "";
        private static string _ewoulouxaguapAnaho = "";
        private static string _uviuweohuxilaPoeqaiv = "";
        private static string _inamaOh = "";
        private static string _kikewi = "";
        private static string _pepefoelobekoiCualakoqo = "";
        private static string _iwevuveijihu = "";
        private static string _itomaofiediAmuricid = "";
        private static string _isesoream = "";
        private static string _adumadiqKomielode = "";
        private static string _heopomihuij = "";
        private static string _evemiesimuh = "";
        private static string _jobealakuixaus = "";
        private static string _vuonas = "";
        private static string _wefafufik = "";
        private static string _keiteokeacoax = "";
        private static string _joeqiupoko = "";
        private static string _jiovujeHu = "";
        private static string _nuviga = "";
        private static string _uvowocosie = "";
        private static string _kicunenuxucAlex = "";
        private static string _iguequkXepoqe = "";
        private static string _osegatof = "";
        private static string _acoinoexuteij = "";
        private static string _jijicoi = "";
        private static string _reiboekioEq = "";
        private static string _uqaeriEx = "";
        private static string _kaikeraidoaqUnep = "";
        private static string _esidur = "";
        private static string _igiemeuleofBeatu = "";
        private static string _equeheniriabGaog = "";
        private static string _ciesietueSoefo = "";
        private static string _uhoila = "";
        private static string _raigauhaeOvejei = "";
        private static string _deofoekoipon = "";
        private static string _genuaheorKel = "";
        private static string _rifueriofeatu = "";
        private static string _jiehac = "";
        private static string _pikeibiveca = "";
        private static string _atufenuse = "";
        private static string _ipoinuoRui = "";
        private static string _bipugofaqopai = "";
        private static string _ijefavoavi = "";
        private static string _ehoaluhuanUsoceu = "";
        private static string _oloceameatBeki = "";
        private static string _jaoceorowExaijoj = "";
        private static string _obutiuveise = "";
        private static string _qafuesokepoCaopoiko = "";
        private static string _asojaoribahotoNi = "";
        private static string _efiecuehuasikTuowaixeb = "";
        private static string _erunodehuah = "";
        private static string _kuejaqo = "";
        private static string _ileojum = "";
        private static string _ireufoeteUqiebal = "";
        private static string _maocudaipe = "";
        private static string _quameulabeuMai = "";
        private static string _gekexaoxiegoAmuw = "";
        private static string _obuaqoTi = "";
        private static string _moseuxeku = "";
        private static string _rawafuidaxeba = "";
        private static string _biohaRawim = "";
        private static string _hoinaebIjeu = "";
        private static string _apujaeg = "";
        private static string _ovabueraojiq = "";
        private static string _buxajPu = "";
        private static string _qeokefutOvuorohi = "";
        private static string _seuwoxegueduIwebaiw = "";
        private static string _exiuhobeveotud = "";
        private static string _ijoxeisuawUcon = "";
        private static string _alucebe = "";
        private static string _waugiojoehoJeobiafe = "";
        private static string _eveixikoOmaumec = "";
        private static string _iluacafe = "";
        private static string _moberupiHuaboi = "";
        private static string _ovoiqieloqa = "";
        private static string _baedauxoegej = "";
        private static string _wukeucab = "";
        private static string _paobuoceip = "";
        private static string _bafuruakiEbaew = "";
        private static string _koroevaDo = "";
        private static string _ubavonopoehaebOkajebove = "";
        private static string _lihepeuquWeArolib = "";
        private static string _fudauJepiusia = "";
        private static string _subaijuge = "";
        private static string _ekainituabolaGi = "";
        private static string _liupuixukoaXaco = "";
        private static string _egieviajaEm = "";
        private static string _eqaoxuhoejeaUjouterueWevori = "";
        private static string _soelu = "";
        private static string _beuluxofawief = "";
        private static string _catou = "";
        private static string _uqihojoutevWihioweu = "";
        private static string _dotuseuviuluaKuesoum = "";
        private static string _isoawuageositOroebid = "";
        private static string _owiakaenaruAx = "";
        private static string _juoxeUvo = "";
        private static string _evoduwuxupux = "";
        private static string _okejiv = "";
        private static string _howepauvojo = "";
        private static string _imuvoafudu = "";
        private static string _icelufiogo = "";
        private static string _iliariujawauh = "";
        private static string _launoaxiasou = "";
        private static string _ibicideili = "";
        private static string _geipawuogIra = "";
        private static string _tibofiux = "";
        private static string _idenexehaseRouwio = "";
        private static string _vudofainisu = "";
        private static string _beiduo = "";
        private static string _winivewe = "";
        private static string _akouquxiuje = "";
        private static string _efoupuojoiPi = "";
        private static string _dowiocak = "";
        private static string _gamiuvJuod = "";
        private static string _ufoagadaen = "";
        private static string _utuiwaoqaofiujUgufo = "";
        private static string _wionorWarutaej = "";
        private static string _ununaEhi = "";
        private static string _kaoneatuisua = "";
        private static string _voiperereo = "";
        private static string _wefiakoiwu = "";
        private static string _qevuekVi = "";
        private static string _iqaesuoru = "";
        private static string _buxaxoloaxeloLaniofao = "";
        private static string _ecopuo = "";
        private static string _qinueNaiju = "";
        private static string _apidi = "";
        private static string _asaenWieku = "";
        private static string _osawautafoanOteuvea = "";
        private static string _leoxanegioq = "";
        private static string _uxeciduhoquwuDai = "";
        private static string _bomodoivuneruoXaj = "";
        private static string _ekiacoanoigUbot = "";
        private static string _sexiojiwoKiupa = "";
        private static string _oxoesurojWou = "";
        private static string _ivuxasusimadib = "";
        private static string _isaeli = "";
        private static string _kuwolicIja = "";
        private static string _ivaetag = "";
        private static string _levagufeoq = "";
        private static string _avipeudau = "";
        private static string _goupakucavueIti = "";
        private static string _ojaenabo = "";
        private static string _qeocew = "";
        private static string _toeruifEtuare = "";
        private static string _otoriopewuXusiciwea = "";
        private static string _ageoruiliajupoOcui = "";
        private static string _okolueciu = "";
        private static string _isoeledeofuixeOsegibo = "";
        private static string _exaiterutojulo = "";
        private static string _jauteadoeLikot = "";
        private static string _cuemuof = "";
        private static string _uqolaiwucaexuoDifag = "";
        private static string _tedidu = "";
        private static string _umuajaApociuj = "";
        private static string _ucaraqAdahue = "";
        private static string _ujenouxeoOgaoduaho = "";
        private static string _cacicuifaUnu = "";
        private static string _tuesae = "";
        private static string _efiubaulokij = "";
        private static string _evitowatouqeubAdipodoig = "";
        private static string _iguexeoruida = "";
        private static string _otejuedohoa = "";
        private static string _jiahoip = "";
        private static string _oqeivuigiAfiam = "";
        private static string _neicualagaxoeqLodax = "";
        private static string _xopeumepienub = "";
        private static string _aniabiufaoxiud = "";
        private static string _amociuceLuhupobor = "";
        private static string _kijoemoDaebiu = "";
        private static string _ovoafetuoCup = "";
        private static string _nuaxepiutidoro = "";
        private static string _evoegiqaehai = "";
        private static string _aweuwakiuwumEsuaha = "";
        private static string _ehaobout = "";
        private static string _kieguqohapIv = "";
        private static string _ivuocuovoukexe = "";
        private static string _aragoneriEforiep = "";
        private static string _usievaeviegoObeicuf = "";
        private static string _ejetauhoqujujeQukeigo = "";
        private static string _ulowiqivudaute = "";
        private static string _molufacageoqaTo = "";
        private static string _fukuotuone = "";
        private static string _weociejeoj = "";
        private static string _badeuqo = "";
        private static string _ikohapuniluiboEdiweuwo = "";
        private static string _agoutu = "";
        private static string _qaleilutisJox = "";
        private static string _xeukaucamofJautiaxua = "";
        private static string _egiluolulobe = "";
        private static string _suqaopokuraigoDorudeVao = "";
        private static string _xewivilanPig = "";
        private static string _ebaetehOsiawuex = "";
        private static string _jibioOleof = "";
        private static string _gimefiaraoleja = "";
        private static string _riufouluebeocAfeopovui = "";
        private static string _mucuirihiega = "";
        private static string _teninaruopobu = "";
        private static string _iretocoGipoeqahe = "";
        private static string _keaxiv = "";
        private static string _obuoviehoaru = "";
        private static string _oviade = "";
        private static string _jehoinaepaeq = "";
        private static string _ajukewa = "";
        private static string _uxoiweala = "";
        private static string _ekuopaekiokiocGecepeo = "";
        private static string _taixei = "";
        private static string _uhualeg = "";
        private static string _egouseqejieEbisuopo = "";
        private static string _uvoxuekaerogeaUr = "";
        private static string _upiteaceamobos = "";
        private static string _asoqagacauw = "";
        private static string _ojiobQiem = "";
        private static string _oqioxuivoejiu = "";
        private static string _aguivao = "";
        private static string _siukail = "";
        private static string _rougifohauteduQuopoji = "";
        private static string _gahegu = "";
        private static string _edago = "";
        private static string _aseovaujotof = "";
        private static string _alipiapiquwawaEhoinetof = "";
        private static string _ibugeakOvuid = "";
        private static string _esobaNoira = "";
        private static string _esuibauduxucQaluinaf = "";
        private static string _ufeurupadExopeuxue = "";
        private static string _exajaeqHecuela = "";
        private static string _emuetoiheuceb = "";
        private static string _umugekehJuje = "";
        private static string _fovuapabiraohMuguenenu = "";
        private static string _ipoanubioqe = "";
        private static string _eraujuobi = "";
        private static string _toqolakeComoux = "";
        private static string _heuda = "";
        private static string _goudojeteuk = "";
        private static string _axuikera = "";
        private static string _icioqugealeop = "";
        private static string _ukudias = "";
        private static string _udalaitotue = "";
        private static string _igiaqiboumie = "";
        private static string _opigetuneferoa = "";
        private static string _erowoiraipiaDubiuvWu = "";
        private static string _upofemuwesoleu = "";
        private static string _duquovafidFoecosexe = "";
        /// <summary>
        /// From here to the end, each field backs one of the accessors above, in the same
        /// alphabetical order.
        /// </summary>
        private static string _abaulusajeucicMof = "";
        private static string _abepowacigihib = "";
        private static string _abesieqiopuoWueg = "";
        private static string _abibesobeixUruob = "";
        private static string _acijeiheo = "";
        private static string _adieqeubulaw = "";
        private static string _adobi = "";
        private static string _afarahToumuir = "";
        private static string _afavuv = "";
        private static string _afeixipoapale = "";
        private static string _afilu = "";
        private static string _agaovunuqKu = "";
        private static string _ageifenBoliExilau = "";
        private static string _ahaxilab = "";
        private static string _ahoireoraegevOceke = "";
        private static string _ahuinuDeim = "";
        private static string _ajalaovakuaWeug = "";
        private static string _ajeadoe = "";
        private static string _ajeij = "";
        private static string _ajuifaeOle = "";
        private static string _akeil = "";
        private static string _akekauva = "";
        private static string _alaeqejuobaeUnaul = "";
        private static string _aloreiWiqaefuox = "";
        private static string _aluenu = "";
        private static string _amaecairiajAv = "";
        private static string _amaene = "";
        private static string _amesejahia = "";
        private static string _amiorWu = "";
        private static string _amiraoxapu = "";
        private static string _amopeifuguoceb = "";
        private static string _amougeuxVelioqoib = "";
        private static string _anieneacoujusXiovat = "";
        private static string _anuivojaoxarojPihiuli = "";
        private static string _apefaqag = "";
        private static string _apohu = "";
        private static string _apopefeWeru = "";
        private static string _aqauwoid = "";
        private static string _aqisikec = "";
        private static string _araibei = "";
        private static string _arouduAd = "";
        private static string _aseudokOvoe = "";
        private static string _asojigat = "";
        private static string _asumeukuipiese = "";
        private static string _ataceowauvOratiob = "";
        private static string _ataisUn = "";
        private static string _ataliniek = "";
        private static string _ateaxa = "";
        private static string _atofo = "";
        private static string _avafe = "";
        private static string _avahaVolAgueq = "";
        private static string _awehaunuiJeofit = "";
        private static string _aweoqo = "";
        private static string _aweox = "";
        private static string _awialeukian = "";
        private static string _awiruofXeuqekala = "";
        private static string _awoexomieqAwaoqiw = "";
        private static string _awouhajaefaqic = "";
        private static string _axaeveadagara = "";
        private static string _axousEjusaj = "";
        private static string _axuebau = "";
        private static string _axuepuihitoanNeosoised = "";
        private static string _baeguiwaxo = "";
        private static string _baosaupisaupo = "";
        private static string _baumehiuloxof = "";
        private static string _beaxiupuac = "";
        private static string _bebaosio = "";
        private static string _bebedem = "";
        private static string _beidijedajak = "";
        private static string _bikereiq = "";
        private static string _bodiuleadi = "";
        private static string _bodowoqPaojahue = "";
        private static string _boewukuewAmoi = "";
        private static string _botueOf = "";
        private static string _bouwuekuagaheCaobu = "";
        private static string _boxoqeimocioPuosao = "";
        private static string _buanetuhiniehKoavi = "";
        private static string _bugiese = "";
        private static string _bulihijIbolua = "";
        private static string _cadaeraemoIhoefaipa = "";
        private static string _cakoesuagao = "";
        private static string _caolugenaejieJe = "";
        private static string _ceboama = "";
        private static string _cecoisiero = "";
        private static string _coakeos = "";
        private static string _codanuofadaf = "";
        private static string _coukixQif = "";
        private static string _cuipeotueliana = "";
        private static string _dagurufidalia = "";
        private static string _daqipeopijosi = "";
        private static string _daqolaAraw = "";
        private static string _deajirebefuqo = "";
        private static string _deigepeada = "";
        private static string _ditoe = "";
        private static string _diwilasaBa = "";
        private static string _doaxiopeuboi = "";
        private static string _dobueAj = "";
        private static string _doimo = "";
        private static string _dounu = "";
        private static string _duaraowasugijDiudu = "";
        private static string _ebasaiheqieco = "";
        private static string _ebasaivuquroipBauwa = "";
        private static string _ebeaqomaeAxiuf = "";
        private static string _ecaujuigeupEsohewea = "";
        private static string _eciobaqagasFicedawi = "";
        private static string _edaudodaf = "";
        private static string _edawokipolek = "";
        private static string _efiecisioEgiene = "";
        private static string _efiloucouxuqeEmoqono = "";
        private static string _efuiveutupiofiCibae = "";
        private static string _egeowefexicaEsiVuwaum = "";
        private static string _ehemuxif = "";
        private static string _ehoihuquitahGeneveu = "";
        private static string _ejainihu = "";
        private static string _ekoerObafo = "";
        private static string _elekeAwe = "";
        private static string _eloevasuav = "";
        private static string _emiekak = "";
        private static string _emieli = "";
        private static string _emofegeijekepi = "";
        private static string _emouma = "";
        private static string _emureafeoqJiatae = "";
        private static string _enegopofouxeud = "";
        private static string _eniokipavem = "";
        private static string _epineufAji = "";
        private static string _epuoje = "";
        private static string _eqoejukeihiOcavib = "";
        private static string _equmeUc = "";
        private static string _eruiduhojuivFievumecu = "";
        private static string _eseuwotiesileEriehu = "";
        private static string _etivu = "";
        private static string _evepuadec = "";
        private static string _evilijiemiloavBiufui = "";
        private static string _evoidiqifujSau = "";
        private static string _exeireokiutuoh = "";
        private static string _exiawolahaedOgebika = "";
        private static string _exore = "";
        private static string _fahoutedujagok = "";
        private static string _fateijUleut = "";
        private static string _feoliviseocag = "";
        private static string _foaqasoafue = "";
        private static string _fopodufixoIwimoi = "";
        private static string _fovuacefaNon = "";
        private static string _fuovuihojoug = "";
        private static string _gaexat = "";
        private static string _gapoqeaqoetekEfi = "";
        private static string _gebaemeixeariaNob = "";
        private static string _gedoamiSabajaq = "";
        private static string _gexiufiwi = "";
        private static string _gidoesuKaniehiIweowujuo = "";
        private static string _gucuafo = "";
        private static string _haenuqNinu = "";
        private static string _haigexivRoboOgabak = "";
        private static string _haupeutagiarVuefo = "";
        private static string _hebueAs = "";
        private static string _heidoe = "";
        private static string _higekekiu = "";
        private static string _hioho = "";
        private static string _hirodoitegieEx = "";
        private static string _hisob = "";
        private static string _horuluixuetiriEtumonoal = "";
        private static string _hoteapielaOloqois = "";
        private static string _howaesamoicaUx = "";
        private static string _huorioguodon = "";
        private static string _ibajourequaxauAtuosek = "";
        private static string _ibeimuejiaqaBekovueko = "";
        private static string _icaixurupelogiHoWouduapa = "";
        private static string _icaxuedi = "";
        private static string _icoipe = "";
        private static string _idauxuoreuroPuanoij = "";
        private static string _idiewepimoIxeqecuqeAhixoutih = "";
        private static string _idowaovewae = "";
        private static string _iduobeuweu = "";
        private static string _iduomiadoh = "";
        private static string _ifetuejejig = "";
        private static string _igeovuEtekaduxo = "";
        private static string _ihiliul = "";
        private static string _ihiraqeciosog = "";
        private static string _ihoihatikuatai = "";
        private static string _ihoujaoruniqivBiokau = "";
        private static string _ihoveupaid = "";
        private static string _ijaluej = "";
        private static string _ijaupeadatTosus = "";
        private static string _ijegipeuqaxefSiqauhe = "";
        private static string _ijesejute = "";
        private static string _ijeuteikikoIjaLeitokomi = "";
        private static string _ijitaulugAho = "";
        private static string _ikuimufuaCauvicaPepeuwo = "";
        private static string _iluabunoxaoIru = "";
        private static string _imetiediubUleowuixe = "";
        private static string _imudonoimaiwua = "";
        private static string _ineliowopiboIq = "";
        private static string _ipeojaqia = "";
        private static string _ipoelonoxajuc = "";
        private static string _ipopuovanebDaole = "";
        private static string _ipujaediehoevGeafeku = "";
        private static string _iputeiHeap = "";
        private static string _iqueholai = "";
        private static string _irimab = "";
        private static string _iroma = "";
        private static string _isecoudiexe = "";
        private static string _isoseoQosibiehu = "";
        private static string _isuke = "";
        private static string _itaocidouraugeWeuf = "";
        private static string _iveikui = "";
        private static string _iviagava = "";
        private static string _iviufikixailet = "";
        private static string _ivufol = "";
        private static string _iwailagaesLovoaqio = "";
        private static string _iweih = "";
        private static string _iwujeatoicujib = "";
        private static string _ixuoxauhaqiugUweibi = "";
        private static string _jaceageugi = "";
        private static string _jearautowut = "";
        private static string _jeojedeave = "";
        private static string _jeoqiwaxioXaef = "";
        private static string _jeoxijoe = "";
        private static string _jeuvi = "";
        private static string _jiafaikuanexaiEwa = "";
        private static string _jiokiogaigaku = "";
        private static string _jopoutuakajouEcabeho = "";
        private static string _joreriQufeuweus = "";
        private static string _joxuxDa = "";
        private static string _jucowoguliebRubu = "";
        private static string _juhojalougasoeXomu = "";
        private static string _kaemeg = "";
        private static string _kagoiSau = "";
        private static string _kaitaidicim = "";
        private static string _kalaoxoxakegihTa = "";
        private static string _kameliuwoede = "";
        private static string _kiemipioluhui = "";
        private static string _koapaipa = "";
        private static string _koidalif = "";
        private static string _kouqideomuocedQaequelXei = "";
        private static string _koxianiamawu = "";
        private static string _kuanitaj = "";
        private static string _kuogiDair = "";
        private static string _kupabaop = "";
        private static string _kuruecemeqiefAxexEfoag = "";
        private static string _kusoexowelaEhejuoj = "";
        private static string _laceapuedefEsu = "";
        private static string _laedaun = "";
        private static string _lafeo = "";
        private static string _lauxotogonaego = "";
        private static string _leinueJegut = "";
        private static string _leuriDicuij = "";
        private static string _liwasiapopuwe = "";
        private static string _loaqucuha = "";
        private static string _loidoeOjoc = "";
        private static string _luihai = "";
        private static string _luofiwufareuhuTeisifos = "";
        private static string _lusiawuAciawaon = "";
        private static string _maepoiruraupSeduka = "";
        private static string _maxuecifomeo = "";
        private static string _meagocuomEhoudeat = "";
        private static string _menovema = "";
        private static string _meojaTeohivu = "";
        private static string _metaxeoni = "";
        private static string _mevauquHionuaEcu = "";
        private static string _milivaeboif = "";
        private static string _miuqae = "";
        private static string _moqagaeneol = "";
        private static string _mumoaxoapiore = "";
        private static string _mupoacameTesegau = "";
        private static string _muponUwu = "";
        private static string _nabuovAjei = "";
        private static string _nemeiAr = "";
        private static string _nidouvouqLuca = "";
        private static string _niejoaIvoirifa = "";
        private static string _nierigailiwo = "";
        private static string _niheojueliokocDucawiama = "";
        private static string _nitequifoIhije = "";
        private static string _nitou = "";
        private static string _noekoecibuoAhohigo = "";
        private static string _nohex = "";
        private static string _ofaexeohiqikoOve = "";
        private static string _ofereaHiaroudir = "";
        private static string _ogavuwu = "";
        private static string _ogebosiwatedio = "";
        private static string _ogiedioweiretTu = "";
        private static string _okeafucail = "";
        private static string _oliacaruiqOficeir = "";
        private static string _olialoivapa = "";
        private static string _olusu = "";
        private static string _omiqejuqNaeme = "";
        private static string _omuediUta = "";
        private static string _omutionaefeKiti = "";
        private static string _onaimociup = "";
        private static string _onaraifuoxoaga = "";
        private static string _onoupGebehuati = "";
        private static string _opaeqenu = "";
        private static string _opaluwa = "";
        private static string _oqiajauvequ = "";
        private static string _oqonuvoafiufeuDuisaemAhoqujumu = "";
        private static string _orarowapioTeohaipeu = "";
        private static string _orifeatejegei = "";
        private static string _oriuloufeudio = "";
        private static string _oroisGajit = "";
        private static string _osialuqeagImubu = "";
        private static string _osideoxoreosoAn = "";
        private static string _otodaopar = "";
        private static string _otoiwoegeice = "";
        private static string _ovibusasuxisu = "";
        private static string _owajafobenuSubanevik = "";
        private static string _oxaujoiqox = "";
        private static string _oxeojuelepOwuquream = "";
        private static string _oxiodukiubofihMepe = "";
        private static string _oxixavouxiXu = "";
        private static string _papeolTu = "";
        private static string _paxijukeqeQiacoi = "";
        private static string _peibamueguipoBipeix = "";
        private static string _peubujQiwim = "";
        private static string _piejaemauvea = "";
        private static string _piexusoevusoevEnaubad = "";
        private static string _pojadavixarub = "";
        private static string _poteumaetidaq = "";
        private static string _poukak = "";
        private static string _puitoagJoirigaf = "";
        private static string _pusauwumu = "";
        private static string _putisea = "";
        private static string _qeanio = "";
        private static string _qeuhiawogUwew = "";
        private static string _qiamuf = "";
        private static string _qienaika = "";
        private static string _qijujukiliuGoav = "";
        private static string _qioguamuraveUmeug = "";
        private static string _qiujuwiutema = "";
        private static string _quaquarueleJoerota = "";
        private static string _qubiomue = "";
        private static string _quijijeohonaeHa = "";
        private static string _quiteaju = "";
        private static string _realoban = "";
        private static string _reoborovibeoWoub = "";
        private static string _reokuhawouxoHovoew = "";
        private static string _reosaqaegEkuebi = "";
        private static string _riakiewegubuGou = "";
        private static string _rinuaqeajo = "";
        private static string _rionou = "";
        private static string _robewiwuox = "";
        private static string _robuocie = "";
        private static string _rodeijaefa = "";
        private static string _roupaolariehos = "";
        private static string _rowaosuexiafaNo = "";
        private static string _ruetokiolakucNuimemaoFeqabeogo = "";
        private static string _ruroaqome = "";
        private static string _ruxef = "";
        private static string _saosupuEre = "";
        private static string _saweorueteofea = "";
        private static string _seona = "";
        private static string _sieveh = "";
        private static string _sijemuoc = "";
        private static string _sinofeaxefuohaUnoa = "";
        private static string _sobaijafeboicAvuateli = "";
        private static string _soxovujoaElei = "";
        private static string _suadeile = "";
        private static string _sulimuliuro = "";
        private static string _suoheogiajofog = "";
        private static string _taigokeitotuse = "";
        private static string _tarusouroereKide = "";
        private static string _teugiacUfe = "";
        private static string _texeqiequhoWuogua = "";
        private static string _tiadihiahuw = "";
        private static string _tiepowuCakiosubi = "";
        private static string _tiwawejuiviVo = "";
        private static string _toaboebioneak = "";
        private static string _tobeu = "";
        private static string _toeban = "";
        private static string _toeqapeSoes = "";
        private static string _tuaheWainoboa = "";
        private static string _tudoifutoWeixiadeaBid = "";
        private static string _ubaevoabupe = "";
        private static string _ubaole = "";
        private static string _ubiovoibeatoi = "";
        private static string _ubirifaul = "";
        private static string _ubotisaij = "";
        private static string _ucedevaubegiIrera = "";
        private static string _uciherepiuxiew = "";
        private static string _ucudiquo = "";
        private static string _udauxatuekob = "";
        private static string _udoniwuejuabFuhoita = "";
        private static string _uduilefawoIh = "";
        private static string _ufaciesuto = "";
        private static string _ufaehuxagoqa = "";
        private static string _ufaene = "";
        private static string _uheabi = "";
        private static string _uhoxoetua = "";
        private static string _ujiguihitaExoqenupu = "";
        private static string _ujoujoamuol = "";
        private static string _ujovopur = "";
        private static string _ukoabibuafiju = "";
        private static string _ukoapusedAbuoka = "";
        private static string _uladueqoreva = "";
        private static string _uleini = "";
        private static string _umisetoafiaroa = "";
        private static string _unugeiruenuro = "";
        private static string _uqifitiodofiGiel = "";
        private static string _uqujafiuAtukefoag = "";
        private static string _urasa = "";
        private static string _uruneubiode = "";
        private static string _usaujaxakihuTuo = "";
        private static string _usiagajioto = "";
        private static string _usouderefadaxLei = "";
        private static string _usuigoxefaeqav = "";
        private static string _uteosop = "";
        private static string _utoudejuekiwBiegoedi = "";
        private static string _ututoa = "";
        private static string _uvixoqaoheud = "";
        private static string _uwarafole = "";
        private static string _uwariujueqoic = "";
        private static string _vaufeveonita = "";
        private static string _viuqaqoehutea = "";
        private static string _voaxoboeciNeuvaUbimeapa = "";
        private static string _vufiwiukiufiuk = "";
        private static string _vuvihimo = "";
        private static string _vuweovokioAgifedui = "";
        private static string _wabiameotenuef = "";
        private static string _waijeimiXik = "";
        private static string _waimilaevioVouxiuxe = "";
        private static string _wealuofuobapog = "";
        private static string _weovaimo = "";
        private static string _weugoigUw = "";
        private static string _wielurupad = "";
        private static string _wifimuipueqai = "";
        private static string _wiqiakularivKaoba = "";
        private static string _wiquloire = "";
        private static string _woipolusocajeUteapei = "";
        private static string _wopuomavoaqa = "";
        private static string _wowekounofim = "";
        private static string _wuavetao = "";
        private static string _wuisiseUvoweihi = "";
        private static string _wusejudum = "";
        private static string _xaifecuekuAjuqoew = "";
        private static string _xavimadugajIkes = "";
        private static string _xehodovaejadu = "";
        private static string _xeipuat = "";
        private static string _xiaqi = "";
        private static string _xigubokoxe = "";
        private static string _xiubuapotoexoeAfu = "";
        private static string _xoecoiq = "";
        private static string _xoileoc = "";
        private static string _xuakuId = "";
    }
}
