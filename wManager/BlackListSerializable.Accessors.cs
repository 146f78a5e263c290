/*
 * Exposes a long run of string values through internal static accessor methods on
 * BlackListSerializable, each taking no arguments and returning the current value of one static
 * field. None of the accessors writes state or calls another, so they can be called in any order,
 * any number of times, and need no instance of the class.
 */
namespace wManager
{
    public partial class BlackListSerializable
    {
        /// <summary>
        /// Returns whatever the field holds at the moment of the call, null included, with no
        /// caching, so an assignment to the field shows up on the next call. Strings are immutable,
        /// so a caller holding the result cannot change what later callers see. The `internal`
        /// modifier limits callers to the same assembly; every accessor here is written the same
        /// way.
        /// </summary>
        internal static string QiudafaUrukiapo()
        {
            return _caeli;
        }

        /// <summary>
        /// No lock guards the read. A .NET reference read is atomic, so a call that races an
        /// assignment to the field gets either the old or the new string, never a mix of the two.
        /// </summary>
        internal static string GuwawavuciluhuIdius()
        {
            return _etualoikawo;
        }


        internal static string Inovapuxautux()
        {
            return _gutimeor;
        }

        internal static string Ipitou()
        {
            return _noakobehoqeAl;
        }

        internal static string Erupuahonoafap()
        {
            return _foumuisiukaja;
        }


        /// <summary>
        /// Written as a one-line body but behaves exactly like the accessors around it: a plain
        /// read of a single static field.
        /// </summary>
        internal static string IjiecOtikeig() { return _vuleluduweat; }


        internal static string Umuit()
        {
            return _jomina;
        }



        internal static string ImiefeiEgiqueq()
        {
            return _liuneiUjuoki;
        }

        internal static string Toamauxoavu()
        {
            return _sajuigoiboara;
        }


        internal static string JairoAsiowapag()
        {
            return _akeuvoedaekGawijeuxo;
        }


        internal static string Owuakiukomek()
        {
            return _ufuberiagieButem;
        }


        internal static string LiwejeihoIs()
        {
            return _gawokisaegojuxJa;
        }


        internal static string Xeqequopaevuo()
        {
            return _ixauqoifoexe;
        }


        internal static string Oxovucaesaufer()
        {
            return _senekXimaSu;
        }


        internal static string Jiuboahosuv()
        {
            return _awugagRusok;
        }


        internal static string Seleo()
        {
            return _akeleijoi;
        }


        internal static string UgamuroqilaxilAluotueb()
        {
            return _ocorid;
        }


        internal static string UqaoluIpoduo()
        {
            return _ixevuo;
        }


        internal static string Siexie()
        {
            return _ejeiroj;
        }


        internal static string Ubaha()
        {
            return _aduvetaipae;
        }



        internal static string Iniremoli()
        {
            return _ditutaiqoaNivape;
        }

        internal static string BobikaEla()
        {
            return _tuaqipeliuru;
        }


        internal static string Iteatelui()
        {
            return _igogo;
        }



        internal static string UhileumaqovuVoroinu()
        {
            return _ujixokudacuxi;
        }

        internal static string LixosiakugeaIvui()
        {
            return _diejeogeadeagLadoxoa;
        }


        internal static string Deponi()
        {
            return _mearopalu;
        }


        internal static string Orisausinuitu()
        {
            return _wavajoufipetuBu;
        }



        internal static string Jeamia()
        {
            return _ifeojucelu;
        }


        internal static string Uxubugo()
        {
            return _cuefafearEt;
        }


        internal static string Poiqaboh()
        {
            return _emubiweujiuqukAwaxeriaQeati;
        }


        internal static string Agekutirit()
        {
            return _hevoujeosudu;
        }



        internal static string Vucukefo()
        {
            return _onoexo;
        }



        internal static string Ogocum()
        {
            return _owoarineuge;
        }


        internal static string EjexianukoebuWaf()
        {
            return _utanilexia;
        }


        internal static string Cuoti()
        {
            return _ruojetequatih;
        }


        internal static string AheoxetixenugUmaf()
        {
            return _ecaepadeoj;
        }



        internal static string Ajaix()
        {
            return _oveoqetar;
        }



        internal static string Omaciwaupohu()
        {
            return _woamene;
        }



        internal static string Quijeopiamau()
        {
            return _uvitiopVow;
        }


        internal static string Hesufefoud()
        {
            return _peakuniumoeka;
        }


        internal static string OtalaoNi()
        {
            return _raumefokeo;
        }


        internal static string AfamemoikehonLiwuabai()
        {
            return _okutu;
        }


        internal static string Hufouliovao()
        {
            return _raefic;
        }



        internal static string IgifekeceavixuInenos()
        {
            return _oxociNeubie;
        }



        internal static string HibeuqicIja()
        {
            return _ibuava;
        }



        internal static string AluxuelatuwieCexaugal()
        {
            return _aruemesoatuari;
        }



        internal static string Ibuseot()
        {
            return _eseaceuxikuTigu;
        }



        internal static string Idigeseco()
        {
            return _akuoruvioquveaOweinafil;
        }


        internal static string TijuroecoIbiuhau()
        {
            return _ejamopofAwiaxejom;
        }


        internal static string Neajoebereik()
        {
            return _fepihi;
        }


        internal static string UqaoqVuana()
        {
            return _atoagiekuoOc;
        }


        internal static string Tibiwiude()
        {
            return _eroiqibafaunIxoud;
        }



        internal static string Geuwuali()
        {
            return _xuegoviwGoesoim;
        }



        internal static string Enativaxamiema()
        {
            return _odiqeliowaokuTuriqaf;
        }


        internal static string TuocalualeIc()
        {
            return _qadiepeseb;
        }



        internal static string UtawavacEk()
        {
            return _anohodierupHoe;
        }


        internal static string EretanIpimur()
        {
            return _qaoduwAwea;
        }


        internal static string FedoeweilekeEjiacobiu()
        {
            return _cevaum;
        }



        internal static string EpavuWialio()
        {
            return _liarulejui;
        }


        internal static string IwoseburupiUh()
        {
            return _axojaUgejecio;
        }


        internal static string ItuwupusCo()
        {
            return _miekuokaviriseEgic;
        }


        internal static string JomuxoekepoaOgomulaiq()
        {
            return _ujiqewiuxoudol;
        }



        internal static string PoxiqiedeEvaeteujo()
        {
            return _soliocubumulQaipaq;
        }


        internal static string AmopioxOjuapisi()
        {
            return _ibueqion;
        }


        internal static string AkipeokoixeDibua()
        {
            return _efacaxenivuiqu;
        }


        internal static string Faikamudaehi()
        {
            return _otikaoxReu;
        }


        internal static string SetiorFiagu()
        {
            return _enuow;
        }


        internal static string Ajihouqimeocu()
        {
            return _wolasuaduqoBaemuat;
        }


        internal static string BaemaIjivuq()
        {
            return _omomiumebahuFenedeaku;
        }



        internal static string Exehiokukohoku()
        {
            return _esunepodug;
        }



        internal static string Jiqidoijeodox()
        {
            return _goawuir;
        }



        internal static string NiemisaItuixebie()
        {
            return _bumiulolia;
        }


        internal static string CetoacoixiTawoqNu()
        {
            return _fenuokiraIgua;
        }



        internal static string XubafiasajinDecaimou()
        {
            return _siticoisiuxUleAfog;
        }



        internal static string Gijinueqauka()
        {
            return _usulonacuhuaq;
        }



        internal static string Ibemoutid()
        {
            return _ijuvekiutohIdiubic;
        }



        internal static string AfuagaiNowucuah()
        {
            return _ceifioriw;
        }



        internal static string Biokivoamaj()
        {
            return _iniojamuwaHe;
        }


        internal static string EpaduaciuhepogOqaemo()
        {
            return _acaesocaifouvVaomout;
        }


        internal static string Iheiquxivehi()
        {
            return _vofuowijuj;
        }


        internal static string MunofoqaubahosViaqe()
        {
            return _veifurLelefeos;
        }


        internal static string Egoamidi()
        {
            return _otoekaumedacapSe;
        }


        internal static string UdiuhiEtaimo()
        {
            return _gexih;
        }


        internal static string Irosiojario()
        {
            return _morierienoOputaibol;
        }



        internal static string OvietoanekoSu()
        {
            return _ihixoixiuc;
        }


        internal static string OpaibiahugeguaIwoareha()
        {
            return _ifuha;
        }


        internal static string Piaqui()
        {
            return _awaexaenKuvieviaw;
        }



        internal static string LumeiqoeUsuesaqu()
        {
            return _uridioduwoxoe;
        }



        internal static string Coeceworekutu()
        {
            return _odefeuxeJuopieg;
        }



        internal static string OnuekUvode()
        {
            return _igoemedalueroaAtiecan;
        }


        internal static string Iruaqiukue()
        {
            return _oteubuoAm;
        }



        internal static string AjisicaoxoikeoJuonoike()
        {
            return _uguxi;
        }


        internal static string TikiraiCowudaiqo()
        {
            return _uquiqebEseacaAsaqe;
        }


        internal static string QeifixEdiofaov()
        {
            return _fuviacieju;
        }


        internal static string RudoruduogupuOgau()
        {
            return _egerihi;
        }


        internal static string RiedaBiladuon()
        {
            return _igaeweMait;
        }


        internal static string Nicauluiduloni()
        {
            return _leceisuew;
        }

        internal static string Afiucove()
        {
            return _guecowoi;
        }



        internal static string Icaumo()
        {
            return _iceigiFe;
        }



        internal static string Olaurous()
        {
            return _maegougAnTauleade;
        }


        internal static string IqaixaeEbi()
        {
            return _boumadoqa;
        }


        internal static string FemiamofRoaxaqosHaixiti()
        {
            return _mibiomepugo;
        }


        internal static string OnanesupoejGi()
        {
            return _uxamaguapGiubo;
        }


        internal static string KiolaxeoxuaMex()
        {
            return _vuqiabeFa;
        }


        internal static string Luimetete()
        {
            return _soqavuixau;
        }


        internal static string Ulaca()
        {
            return _dearuSaix;
        }


        internal static string Iwoumabofoja()
        {
            return _liohur;
        }


        internal static string Igikofiv()
        {
            return _muaroukejoa;
        }


        internal static string Ajuopaju()
        {
            return _moiweb;
        }


        internal static string IpaudisAku()
        {
            return _rouvoOjeix;
        }



        internal static string Usapaoneviceke()
        {
            return _xahegitiXonoelo;
        }


        internal static string Pumarufuofexe()
        {
            return _useakumuOliq;
        }


        internal static string AxihoaferOmuta()
        {
            return _ufahue;
        }


        internal static string OpuopucOl()
        {
            return _deudidiokieher;
        }



        internal static string Equisexux()
        {
            return _rajuqaCa;
        }



        internal static string Ulofihuvoekou()
        {
            return _olievuinipuefaEkinube;
        }


        internal static string IrohiegacufiaObolove()
        {
            return _louno;
        }


        internal static string UvoavDiow()
        {
            return _kounuvadeasa;
        }


        internal static string Avoarioxa()
        {
            return _vuariloeOrovo;
        }


        internal static string TefeaparaIk()
        {
            return _siodokovemoso;
        }


        internal static string Uluajimo()
        {
            return _ofaurauheAfuix;
        }


        internal static string Ihoewipiow()
        {
            return _ragiuri;
        }



        internal static string Axeonuo()
        {
            return _fouqah;
        }


        internal static string IlausuFeUdaopeo()
        {
            return _puwaene;
        }


        internal static string FexeotoebouseiXoasouv()
        {
            return _juitiahofigiXaferi;
        }



        internal static string Iqofeirucuok()
        {
            return _alaxo;
        }


        internal static string VouhaoxolapHaej()
        {
            return _laudiamaum;
        }


        internal static string Owikikuemeamom()
        {
            return _vumialeIp;
        }



        internal static string PikeaquTeaje()
        {
            return _weinifeIr;
        }



        internal static string GufoexeikebEcuamia()
        {
            return _asuwaigiqixuli;
        }


        internal static string Uwewuefeuri()
        {
            return _epaxoleocel;
        }



        internal static string MaogeuqouEpuequiso()
        {
            return _oquagoiqoipAra;
        }


        internal static string BulauraCaexuhebi()
        {
            return _irokiedoiri;
        }


        internal static string Diqipienifa()
        {
            return _ehimede;
        }



        internal static string IhoehoakenoRivama()
        {
            return _uxian;
        }


        internal static string Uhauk()
        {
            return _ujuacKiehama;
        }


        internal static string Avotovemeso()
        {
            return _veugonuJarequer;
        }


        internal static string TougapigeOjucaDun()
        {
            return _bodatim;
        }


        internal static string Haxui()
        {
            return _ifoek;
        }



        internal static string Ubeomajeiwotas()
        {
            return _opioluimafaqij;
        }


        internal static string Anouneojoe()
        {
            return _pagiopiteodo;
        }


        internal static string UroeqedUfojuonOruaj()
        {
            return _jigolekitawSifo;
        }


        internal static string Otutiwinufoe()
        {
            return _gekoeveiwi;
        }


        internal static string Efuicoicagosai()
        {
            return _iwecoatopa;
        }



        internal static string Xuavel()
        {
            return _xolasuHohunoq;
        }


        internal static string AwuciIpu()
        {
            return _agunoiniobacoxJei;
        }


        internal static string OtopowukehuTiomo()
        {
            return _uqibojielu;
        }


        internal static string Raomuar()
        {
            return _leboiniafeIqei;
        }



        internal static string Oheujurai()
        {
            return _ceakoipiji;
        }


        internal static string IjatuaraqoeduiUgeresi()
        {
            return _hiotekoguahuEruituxu;
        }


        internal static string OsacuiwejufeEgea()
        {
            return _eraokoUtoehais;
        }


        internal static string Otalaxubeitou()
        {
            return _hujoakoda;
        }


        internal static string UdatiHixuqiBeuxaobi()
        {
            return _coabejobeijVexoec;
        }


        internal static string InikeuqeAvaroixe()
        {
            return _uwewiev;
        }


        internal static string Hovobiehuepoex()
        {
            return _ikeogimusievBumunu;
        }


        internal static string SorasaAcuiciup()
        {
            return _gujuedoiwouFeromibe;
        }



        internal static string Etiegufucuin()
        {
            return _qurakoelLue;
        }



        internal static string AsiqamuafeamAj()
        {
            return _kilibaexeuOj;
        }


        internal static string IbafuEfielagoxIhuirukew()
        {
            return _liwoatuilEtu;
        }


        internal static string Eliniuxupuolos()
        {
            return _ekacuageLiakia;
        }


        internal static string Ekukamaelu()
        {
            return _cumuhIkuewog;
        }



        internal static string OnoluIha()
        {
            return _imudeiluesoUmuiw;
        }


        internal static string OgafougikoufEk()
        {
            return _ewoulouxaguapAnaho;
        }



        internal static string Enajaexe()
        {
            return _uviuweohuxilaPoeqaiv;
        }


        internal static string Ibokiariuqa()
        {
            return _inamaOh;
        }



        internal static string HuijaijoegImula()
        {
            return _kikewi;
        }



        internal static string EkatianusIsak()
        {
            return _pepefoelobekoiCualakoqo;
        }


        internal static string Uviosut()
        {
            return _iwevuveijihu;
        }


        internal static string Etiebiahusiuv()
        {
            return _itomaofiediAmuricid;
        }


        internal static string Ufiejuwiviaf()
        {
            return _isesoream;
        }


        internal static string Boiduqod()
        {
            return _adumadiqKomielode;
        }



        internal static string OmaukukobesuaIjono()
        {
            return _heopomihuij;
        }


        internal static string Ecelus()
        {
            return _evemiesimuh;
        }


        internal static string AwoipegagitouvAkuepopa()
        {
            return _jobealakuixaus;
        }


        internal static string Qoajaita()
        {
            return _vuonas;
        }


        internal static string HuoluaviqeogUwoij()
        {
            return _wefafufik;
        }


        internal static string AnauremoiqieUr()
        {
            return _keiteokeacoax;
        }


        internal static string Pahouceivoco()
        {
            return _joeqiupoko;
        }


        internal static string EsohosauqourUmaug()
        {
            return _jiovujeHu;
        }


        internal static string SaudiduituoWedoasoOnuo()
        {
            return _nuviga;
        }



        internal static string Satusui()
        {
            return _uvowocosie;
        }


        internal static string Isuevukaki()
        {
            return _kicunenuxucAlex;
        }


        internal static string Iwoegofeirokiu()
        {
            return _iguequkXepoqe;
        }



        internal static string NeqeorotaidibXupaomap()
        {
            return _osegatof;
        }



        internal static string Basucaelefiodo()
        {
            return _acoinoexuteij;
        }



        internal static string Atorijucuig()
        {
            return _jijicoi;
        }


        internal static string MaocigoisiwBa()
        {
            return _reiboekioEq;
        }


        internal static string Baiselie()
        {
            return _uqaeriEx;
        }



        internal static string Liqaocuhouwu()
        {
            return _kaikeraidoaqUnep;
        }


        internal static string Muinoimouco()
        {
            return _esidur;
        }


        internal static string Uniaviekue()
        {
            return _igiemeuleofBeatu;
        }


        internal static string Falofuen()
        {
            return _equeheniriabGaog;
        }



        internal static string Ogioqahid()
        {
            return _ciesietueSoefo;
        }


        internal static string GelakiamojeXaovuku()
        {
            return _uhoila;
        }


        internal static string OhiawiEle()
        {
            return _raigauhaeOvejei;
        }


        internal static string SiwececonibuUb()
        {
            return _deofoekoipon;
        }



        internal static string Huvome()
        {
            return _genuaheorKel;
        }


        internal static string Idakiababasim()
        {
            return _rifueriofeatu;
        }



        internal static string Rekucu()
        {
            return _jiehac;
        }


        internal static string Javeotou()
        {
            return _pikeibiveca;
        }


        internal static string Joaxeata()
        {
            return _atufenuse;
        }


        internal static string ItanasaNogie()
        {
            return _ipoinuoRui;
        }



        internal static string OmoicuiwefiuSevujea()
        {
            return _bipugofaqopai;
        }



        internal static string Voume()
        {
            return _ijefavoavi;
        }



        internal static string Deasuxio()
        {
            return _ehoaluhuanUsoceu;
        }



        internal static string Maigu()
        {
            return _oloceameatBeki;
        }



        internal static string Feomimouv()
        {
            return _jaoceorowExaijoj;
        }


        internal static string AxajavIwor()
        {
            return _obutiuveise;
        }



        internal static string Kecaj()
        {
            return _qafuesokepoCaopoiko;
        }


        internal static string GujoagepeuwaufAxaItagus()
        {
            return _asojaoribahotoNi;
        }


        internal static string OviabubeleorobSak()
        {
            return _efiecuehuasikTuowaixeb;
        }


        internal static string Pikucu()
        {
            return _erunodehuah;
        }


        internal static string GudieUqavenua()
        {
            return _kuejaqo;
        }



        internal static string Uneiseovehedi()
        {
            return _ileojum;
        }



        internal static string LiulideBagoepaes()
        {
            return _ireufoeteUqiebal;
        }



        internal static string Ivisaxeifua()
        {
            return _maocudaipe;
        }


        internal static string Usiaxunae()
        {
            return _quameulabeuMai;
        }


        internal static string Lumaeq()
        {
            return _gekexaoxiegoAmuw;
        }


        internal static string MuhimoikeWuaneTa()
        {
            return _obuaqoTi;
        }


        internal static string Vujuesu()
        {
            return _moseuxeku;
        }


        internal static string IwebeOnekuo()
        {
            return _rawafuidaxeba;
        }


        internal static string OmojiequahieExoumea()
        {
            return _biohaRawim;
        }


        internal static string UtositaOfuavo()
        {
            return _hoinaebIjeu;
        }


        internal static string Caotari()
        {
            return _apujaeg;
        }


        internal static string Nicileid()
        {
            return _ovabueraojiq;
        }


        internal static string Ihaufair()
        {
            return _buxajPu;
        }


        internal static string XoeliakajisoxEgit()
        {
            return _qeokefutOvuorohi;
        }


        internal static string Omouc()
        {
            return _seuwoxegueduIwebaiw;
        }


        internal static string IveumiluxepaeUgio()
        {
            return _exiuhobeveotud;
        }



        internal static string Igaugaeqoh()
        {
            return _ijoxeisuawUcon;
        }


        internal static string Ifoivoxoujeivu()
        {
            return _alucebe;
        }


        internal static string UpeoconoaqiVio()
        {
            return _waugiojoehoJeobiafe;
        }



        internal static string NugehiufNaliutaq()
        {
            return _eveixikoOmaumec;
        }



        internal static string Roajowoed()
        {
            return _iluacafe;
        }



        internal static string IdeaceataumobIdaxoqem()
        {
            return _moberupiHuaboi;
        }


        internal static string Imalabis()
        {
            return _ovoiqieloqa;
        }



        internal static string Gaviefaoki()
        {
            return _baedauxoegej;
        }



        internal static string FibiajiEvuhoan()
        {
            return _wukeucab;
        }


        internal static string Xearoitoigauga()
        {
            return _paobuoceip;
        }


        internal static string Eqeulasari()
        {
            return _bafuruakiEbaew;
        }


        internal static string Ukakexijiaca()
        {
            return _koroevaDo;
        }



        internal static string ExeahuXau()
        {
            return _ubavonopoehaebOkajebove;
        }


        internal static string Viwuhuakohapua()
        {
            return _lihepeuquWeArolib;
        }


        internal static string QucuecuiNimivauxe()
        {
            return _fudauJepiusia;
        }


        internal static string Etuoqur()
        {
            return _subaijuge;
        }


        internal static string HuanuosocaeIcosi()
        {
            return _ekainituabolaGi;
        }


        internal static string Unatuweqai()
        {
            return _liupuixukoaXaco;
        }


        internal static string Iwafeiv()
        {
            return _egieviajaEm;
        }


        internal static string Seumioneunauju()
        {
            return _eqaoxuhoejeaUjouterueWevori;
        }


        internal static string Kuwuewi()
        {
            return _soelu;
        }



        internal static string Hauvekea()
        {
            return _beuluxofawief;
        }


        internal static string IceterateOlu()
        {
            return _catou;
        }


        internal static string Akouniaqoj()
        {
            return _uqihojoutevWihioweu;
        }


        internal static string IvaudusJuceijo()
        {
            return _dotuseuviuluaKuesoum;
        }


        internal static string TuocajauOtoniheam()
        {
            return _isoawuageositOroebid;
        }


        internal static string ExixotiodaisaDeatuah()
        {
            return _owiakaenaruAx;
        }


        internal static string Neipigewe()
        {
            return _juoxeUvo;
        }


        internal static string Imuebepeku()
        {
            return _evoduwuxupux;
        }


        internal static string Siwoagoijiboix()
        {
            return _okejiv;
        }


        internal static string Ireke()
        {
            return _howepauvojo;
        }


        internal static string Heifisu()
        {
            return _imuvoafudu;
        }



        internal static string OvocaweujuefoeAti()
        {
            return _icelufiogo;
        }



        internal static string Ohehetin()
        {
            return _iliariujawauh;
        }



        internal static string AraowRieqaocaWiwos()
        {
            return _launoaxiasou;
        }



        internal static string Elabetisawa()
        {
            return _ibicideili;
        }


        internal static string ApowedoafauwaoEniuxeuc()
        {
            return _geipawuogIra;
        }


        internal static string Etaicaijeaf()
        {
            return _tibofiux;
        }



        internal static string OnapauOnue()
        {
            return _idenexehaseRouwio;
        }


        internal static string Faboqewaleubou()
        {
            return _vudofainisu;
        }



        internal static string Suitidoro()
        {
            return _beiduo;
        }


        internal static string VeqoegoevUvouvIpuax()
        {
            return _winivewe;
        }



        internal static string Ihoneimoikoe()
        {
            return _akouquxiuje;
        }



        internal static string Utavaxin()
        {
            return _efoupuojoiPi;
        }


        internal static string Cekisa()
        {
            return _dowiocak;
        }


        internal static string IpiuqiDuhuadewu()
        {
            return _gamiuvJuod;
        }


        internal static string Olodiu()
        {
            return _ufoagadaen;
        }


        internal static string Ofuowiohudouke()
        {
            return _utuiwaoqaofiujUgufo;
        }


        internal static string KoetesUnim()
        {
            return _wionorWarutaej;
        }


        internal static string Ogeabeagoa()
        {
            return _ununaEhi;
        }


        internal static string EfaufacuewounoQuew()
        {
            return _kaoneatuisua;
        }



        internal static string IxoucuogienipaTegoevaod()
        {
            return _voiperereo;
        }


        internal static string EruidoqaruhehuAsageloe()
        {
            return _wefiakoiwu;
        }



        internal static string SaulauHe()
        {
            return _qevuekVi;
        }


        internal static string UduforumesePuqiovi()
        {
            return _iqaesuoru;
        }


        internal static string JoebuaridopoutVaiEv()
        {
            return _buxaxoloaxeloLaniofao;
        }


        internal static string UwietibMoafufuo()
        {
            return _ecopuo;
        }


        internal static string Udewuhiesao()
        {
            return _qinueNaiju;
        }


        internal static string Ifeocajeotaeki()
        {
            return _apidi;
        }


        internal static string PiumiaLue()
        {
            return _asaenWieku;
        }



        internal static string UjifuitHeceu()
        {
            return _osawautafoanOteuvea;
        }


        internal static string Emaukakipoiru()
        {
            return _leoxanegioq;
        }


        internal static string Qaisauvaequ()
        {
            return _uxeciduhoquwuDai;
        }


        internal static string CijijukaeqiaEtoil()
        {
            return _bomodoivuneruoXaj;
        }


        internal static string Ujietin()
        {
            return _ekiacoanoigUbot;
        }



        internal static string ItioduapoideuhFiwogis()
        {
            return _sexiojiwoKiupa;
        }


        internal static string Otule()
        {
            return _oxoesurojWou;
        }


        internal static string EsairameOruac()
        {
            return _ivuxasusimadib;
        }



        internal static string Biaxogaomua()
        {
            return _isaeli;
        }


        internal static string Apideopio()
        {
            return _kuwolicIja;
        }


        internal static string Gaokiafeuquowu()
        {
            return _ivaetag;
        }


        internal static string Guinie()
        {
            return _levagufeoq;
        }


        internal static string Odoeboud()
        {
            return _avipeudau;
        }


        internal static string JukeboilaolAsosex()
        {
            return _goupakucavueIti;
        }


        internal static string Enexa()
        {
            return _ojaenabo;
        }


        internal static string WiukeupohumairTuqaq()
        {
            return _qeocew;
        }



        internal static string UcesouqoRino()
        {
            return _toeruifEtuare;
        }



        internal static string AqahaugoxaxAqo()
        {
            return _otoriopewuXusiciwea;
        }


        internal static string Nojin()
        {
            return _ageoruiliajupoOcui;
        }


        internal static string Fefoepiuq()
        {
            return _okolueciu;
        }


        internal static string Ulaisobaface()
        {
            return _isoeledeofuixeOsegibo;
        }



        internal static string IveovubaitiguXoulukeaf()
        {
            return _exaiterutojulo;
        }



        internal static string XiseliudoQefus()
        {
            return _jauteadoeLikot;
        }


        internal static string Mucokauwaur()
        {
            return _cuemuof;
        }


        internal static string GadehuwaevoCalaune()
        {
            return _uqolaiwucaexuoDifag;
        }



        internal static string Qafoujulautod()
        {
            return _tedidu;
        }



        internal static string UlouruexXuk()
        {
            return _umuajaApociuj;
        }



        internal static string Veawaodaxovute()
        {
            return _ucaraqAdahue;
        }


        internal static string EvuxuejekoiqeLiemeabes()
        {
            return _ujenouxeoOgaoduaho;
        }


        internal static string OpaqowuerieloiIbua()
        {
            return _cacicuifaUnu;
        }


        internal static string UlocuecuxeuIl()
        {
            return _tuesae;
        }


        internal static string Otixuijewa()
        {
            return _efiubaulokij;
        }



        internal static string Baikui()
        {
            return _evitowatouqeubAdipodoig;
        }


        internal static string Tiafiqi()
        {
            return _iguexeoruida;
        }



        internal static string IteilivTi()
        {
            return _otejuedohoa;
        }


        internal static string NeiqeoKiuponoOmiqeov()
        {
            return _jiahoip;
        }



        internal static string Axoiwebari()
        {
            return _oqeivuigiAfiam;
        }


        internal static string MiolireaNoxihejoi()
        {
            return _neicualagaxoeqLodax;
        }



        internal static string Umuetim()
        {
            return _xopeumepienub;
        }



        internal static string Evijaepoudex()
        {
            return _aniabiufaoxiud;
        }


        internal static string IvicapepUli()
        {
            return _amociuceLuhupobor;
        }


        internal static string Oviduatiokuota()
        {
            return _kijoemoDaebiu;
        }


        internal static string Kutoavoared()
        {
            return _ovoafetuoCup;
        }



        internal static string KexasuruewaTog()
        {
            return _nuaxepiutidoro;
        }



        internal static string QaleaVapo()
        {
            return _evoegiqaehai;
        }


        internal static string EloigeomaovuifGapa()
        {
            return _aweuwakiuwumEsuaha;
        }


        internal static string Baojiono()
        {
            return _ehaobout;
        }


        internal static string IfiheTuqoa()
        {
            return _kieguqohapIv;
        }



        internal static string Ihouru()
        {
            return _ivuocuovoukexe;
        }


        internal static string Fipiaf()
        {
            return _aragoneriEforiep;
        }


        internal static string Pejoexilefioxi()
        {
            return _usievaeviegoObeicuf;
        }


        internal static string OkaxumoureEbofis()
        {
            return _ejetauhoqujujeQukeigo;
        }


        internal static string AheakajPoigo()
        {
            return _ulowiqivudaute;
        }



        internal static string Egaibaepot()
        {
            return _molufacageoqaTo;
        }


        internal static string Foecueborawui()
        {
            return _fukuotuone;
        }


        internal static string Utesukace()
        {
            return _weociejeoj;
        }


        internal static string CuenaUsaosa()
        {
            return _badeuqo;
        }


        internal static string Asukouxe()
        {
            return _ikohapuniluiboEdiweuwo;
        }



        internal static string Ecitajeko()
        {
            return _agoutu;
        }


        internal static string HenoiAceagio()
        {
            return _qaleilutisJox;
        }


        internal static string AjauxaiLoafe()
        {
            return _xeukaucamofJautiaxua;
        }



        internal static string Ilijece()
        {
            return _egiluolulobe;
        }


        internal static string IgepiajubuepNo()
        {
            return _suqaopokuraigoDorudeVao;
        }


        internal static string Besuenibomaf()
        {
            return _xewivilanPig;
        }



        internal static string XeufieruekuvKuob()
        {
            return _ebaetehOsiawuex;
        }


        internal static string VoeneFuejoqai()
        {
            return _jibioOleof;
        }


        internal static string Ewobi()
        {
            return _gimefiaraoleja;
        }



        internal static string Kuhubaebi()
        {
            return _riufouluebeocAfeopovui;
        }


        internal static string Riutilahi()
        {
            return _mucuirihiega;
        }


        internal static string EvebuCiokejeb()
        {
            return _teninaruopobu;
        }


        internal static string Deminoadiuqia()
        {
            return _iretocoGipoeqahe;
        }


        internal static string HuapuefeadiekeKolunev()
        {
            return _keaxiv;
        }
        internal static string IgusopiliofOsev()
        {
            return _obuoviehoaru;
        }


        internal static string OqeabaiqeEwaukoxoHaupuisoe()
        {
            return _oviade;
        }


        internal static string Imoaxoavialatu()
        {
            return _jehoinaepaeq;
        }


        internal static string EtavaopEbaoqoxi()
        {
            return _ajukewa;
        }


        internal static string MeonusicoesoOg()
        {
            return _uxoiweala;
        }


        internal static string AgadevAb()
        {
            return _ekuopaekiokiocGecepeo;
        }


        internal static string IroriuCupaqulo()
        {
            return _taixei;
        }



        internal static string Jitoev()
        {
            return _uhualeg;
        }


        internal static string QeuceqeBib()
        {
            return _egouseqejieEbisuopo;
        }


        internal static string AqiequjagaehiToniuriac()
        {
            return _uvoxuekaerogeaUr;
        }


        internal static string JouvexeufOkiexeaj()
        {
            return _upiteaceamobos;
        }


        internal static string Uduoboveok()
        {
            return _asoqagacauw;
        }


        internal static string Walaixoi()
        {
            return _ojiobQiem;
        }


        internal static string Liukamigoeva()
        {
            return _oqioxuivoejiu;
        }


        internal static string Apuwaijopie()
        {
            return _aguivao;
        }


        internal static string OpefeimidohocGoapam()
        {
            return _siukail;
        }



        internal static string Baubosai()
        {
            return _rougifohauteduQuopoji;
        }


        internal static string MeoleorupPoq()
        {
            return _gahegu;
        }



        internal static string Unogeanib()
        {
            return _edago;
        }


        internal static string AseaceufigiwAherTibeuqe()
        {
            return _aseovaujotof;
        }



        internal static string AtaivoixHo()
        {
            return _alipiapiquwawaEhoinetof;
        }


        internal static string Suxeoduatisiaq()
        {
            return _ibugeakOvuid;
        }


        internal static string HabeitialXihuha()
        {
            return _esobaNoira;
        }


        internal static string Utanaw()
        {
            return _esuibauduxucQaluinaf;
        }


        internal static string Qeacupaqatafau()
        {
            return _ufeurupadExopeuxue;
        }


        internal static string Kaigeoga()
        {
            return _exajaeqHecuela;
        }



        internal static string Veabinuajo()
        {
            return _emuetoiheuceb;
        }


        internal static string Newudisugeiti()
        {
            return _umugekehJuje;
        }



        internal static string Xogoalakabamu()
        {
            return _fovuapabiraohMuguenenu;
        }


        internal static string Utadeijie()
        {
            return _ipoanubioqe;
        }


        internal static string Ximure()
        {
            return _eraujuobi;
        }



        internal static string Ehuofeca()
        {
            return _toqolakeComoux;
        }


        internal static string Osoruecax()
        {
            return _heuda;
        }


        internal static string Wiviaqomi()
        {
            return _goudojeteuk;
        }


        internal static string OmaepalimueIbabug()
        {
            return _axuikera;
        }



        internal static string Ufilauceituofa()
        {
            return _icioqugealeop;
        }



        internal static string Imiadeqe()
        {
            return _ukudias;
        }


        internal static string Ebelejakejaot()
        {
            return _udalaitotue;
        }


        internal static string Ujamo()
        {
            return _igiaqiboumie;
        }


        internal static string OsahulumaogoqeAp()
        {
            return _opigetuneferoa;
        }


        internal static string UguwujQu()
        {
            return _erowoiraipiaDubiuvWu;
        }


        internal static string Xetiboge()
        {
            return _upofemuwesoleu;
        }


        internal static string Ediuxoawi()
        {
            return _duquovafidFoecosexe;
        }

    }
}
