/*
 * Exposes a long run of internal static accessors on the serializable BlackListSerializable type.
 * Each takes no arguments and returns one static string field of the class unchanged. None of them
 * compute, cache, validate or combine anything, so a call yields exactly what the matching field
 * holds at that moment, or null if the field was never assigned. The accessors share no state with
 * each other beyond the class's static fields. They can be called in any order, without creating
 * an instance and without any setup call first.
 */
using System;
using robotManager.Helpful;

namespace wManager
{
    [Serializable]
    public partial class BlackListSerializable
    {
        /// <summary>
        /// Like every accessor in this class, the body is a single return of a static field, so it
        /// runs in constant time and needs no instance of BlackListSerializable.
        /// </summary>
        internal static string Ekeciwovoiqusa()
        {
            // Strings are immutable in .NET, so handing out the field's reference lets a caller
            // read the value but never alter the stored field through it. Only an assignment to
            // the field itself changes what later calls return.
            return _jaowifaxe;
        }

        /// <summary>
        /// The class carries [Serializable], but static fields are not instance state. The values
        /// these accessors return are therefore not written out or read back when a
        /// BlackListSerializable object is serialized or deserialized.
        /// </summary>
        internal static string Ucopoew()
        {
            return _ifiunudimomHaowieKoiguequ;
        }

        internal static string NiequataoTaumibuih()
        {
            return _ipigedaif;
        }

        internal static string IpoavijovenijiAjivak()
        {
            return _ewajisaefeu;
        }

        internal static string ImuisuajebiAl()
        {
            return _osise;
        }

        internal static string RuomuewIruageok()
        {
            return _ewuecexupaov;
        }

        internal static string UtihotRoagenuaj()
        {
            return _xouqeuleovioxuJuijeumu;
        }

        internal static string WuhagosaxLeriak()
        {
            return _raifai;
        }

        internal static string Kiunofiac()
        {
            return _geutupeasaeleVioq;
        }

        internal static string Noeriatitisimo()
        {
            return _ikodesusutao;
        }

        internal static string Sauteo()
        {
            return _eguokeafahi;
        }

        internal static string OpeilKa()
        {
            return _ojoisuseoreuf;
        }

        internal static string Ruobaijio()
        {
            return _omaloregeOgo;
        }

        internal static string CuekiwouWolanil()
        {
            return _hoxowomuAl;
        }

        internal static string Tuemairo()
        {
            return _ibuvupuenaosu;
        }

        internal static string Ihievui()
        {
            return _huoveoca;
        }

        internal static string Akioxevosuov()
        {
            return _enamujiq;
        }

        internal static string AxaonalouxeQeusiule()
        {
            return _tiofuxaisese;
        }

        internal static string Uxufoug()
        {
            return _akeisWovauwih;
        }

        internal static string Viganoux()
        {
            return _arewie;
        }

        internal static string HodaqoajRuemuw()
        {
            return _miduamuad;
        }

        internal static string EcatiwIruojiqe()
        {
            return _wegeot;
        }

        internal static string OmivoesuosodQouqaip()
        {
            return _deuwuroamuivAfauruebe;
        }

        internal static string UbuomuXenesuha()
        {
            return _noefoebumeTui;
        }

        internal static string TixeuSir()
        {
            return _asaixoteanaom;
        }

        internal static string Xeinies()
        {
            return _diuceovebeu;
        }

        internal static string Iveutukuero()
        {
            return _irowuduepu;
        }

        internal static string Etuosuasoinua()
        {
            return _pecelaUkue;
        }

        internal static string GuocevFeiveiloq()
        {
            return _pumeiwuonuone;
        }

        internal static string Duninosuqau()
        {
            return _qoebajPevia;
        }

        internal static string Moiqoleat()
        {
            return _qomeasia;
        }

        internal static string Voarailuite()
        {
            return _xusakenuisesadTu;
        }

        internal static string Cubaexe()
        {
            return _vaomuIwuejiwe;
        }

        internal static string HoquciokanisibLa()
        {
            return _utohepVob;
        }

        internal static string Ilawoi()
        {
            return _gibeagacaemai;
        }

        internal static string LeakiaveoqEfo()
        {
            return _guopapojalu;
        }

        internal static string Ilasucuvae()
        {
            return _raopuLiwoi;
        }

        internal static string Otiuquvu()
        {
            return _hiasuid;
        }

        internal static string FuruajojugounuQeavao()
        {
            return _ixoqaewOviu;
        }

        internal static string JanacoqiajafuKusiupiul()
        {
            return _quasugi;
        }

        internal static string QeatevaeEv()
        {
            return _jovuga;
        }

        internal static string UkeimoecuIhuaniupo()
        {
            return _tiefounok;
        }

        internal static string IlowebiuHud()
        {
            return _loekaxi;
        }

        internal static string Tanuidiuwia()
        {
            return _ogeomEboabouke;
        }

        internal static string VecirosuirEjuafaus()
        {
            return _ubaemiAbaolo;
        }

        internal static string ApelacoaxourRuovu()
        {
            return _suiboumea;
        }

        internal static string Xiomurouvaol()
        {
            return _saepiosio;
        }

        internal static string InuweaPex()
        {
            return _udacisocexaceu;
        }

        internal static string Igubapaloahui()
        {
            return _nuolinatadiu;
        }

        internal static string SuecoiHaofoheaq()
        {
            return _fojenoawac;
        }

        internal static string UpuigeukQaludi()
        {
            return _aqauwohurSoisusou;
        }

        internal static string Qeirieqeadoub()
        {
            return _meigo;
        }

        internal static string IdaekuanibMaixijuam()
        {
            return _toilukuoMiri;
        }

        internal static string SereipujadieloOv()
        {
            return _woulucuetiCoikexouw;
        }

        internal static string KeaciujomuUjoitou()
        {
            return _ekoesaIxiuxeuni;
        }

        internal static string Oteujiuquoreox()
        {
            return _nosarauBe;
        }

        internal static string Xomajeaba()
        {
            return _kiaseihoQuoteub;
        }

        internal static string Gonuamuwa()
        {
            return _hauxoetIqio;
        }

        internal static string Oruodasua()
        {
            return _xoqucoisoelFibauqo;
        }

        internal static string Oxienogo()
        {
            return _eqavaosukiEvoaxoc;
        }

        internal static string BucaivuOqalir()
        {
            return _doxeutoecequxa;
        }

        internal static string UjoumeaveakixaHeofuire()
        {
            return _eleuxeAciweih;
        }

        internal static string KoqiaOhopemiwe()
        {
            return _oquvihavovei;
        }

        internal static string Ukemueg()
        {
            return _fegeawahoahKoh;
        }

        internal static string GaiwieveaEn()
        {
            return _raolix;
        }

        internal static string EgimaeloecaeBeutibi()
        {
            return _maenuevobioleEtihe;
        }

        internal static string Oqiukara()
        {
            return _fosiduojojei;
        }

        internal static string MiqoniuPeixiuqoj()
        {
            return _suiquen;
        }

        internal static string Ebukuariocaul()
        {
            return _daqoguloesidu;
        }

        internal static string Fudeocini()
        {
            return _salixinea;
        }

        internal static string Osaceosumeoh()
        {
            return _giugaoqeomo;
        }

        internal static string Eveijebukaog()
        {
            return _vuxeamauxuiroqKoUj;
        }

        internal static string Dousi()
        {
            return _otougahae;
        }

        internal static string Hiheruaqoa()
        {
            return _ehoaquohuif;
        }

        internal static string Isitojesuetu()
        {
            return _oguqoexioja;
        }

        internal static string SebuiSaolahuep()
        {
            return _oguafiego;
        }

        internal static string AjeovatugImajui()
        {
            return _esemuhaomarSiulaudo;
        }

        internal static string Okaekuxedir()
        {
            return _gefiewauja;
        }

        internal static string EfesaqeOhael()
        {
            return _omiurimoKeij;
        }

        internal static string Elatauhaomu()
        {
            return _guemiotuenAbuaci;
        }

        internal static string Ewuiw()
        {
            return _ufetoisa;
        }

        internal static string IdiruoMudi()
        {
            return _ohoiciocudeAnexuqi;
        }

        internal static string Ehahia()
        {
            return _oraroeveav;
        }

        internal static string Tajakowoxicuri()
        {
            return _seideodiIceutUhoejoj;
        }

        internal static string Paneavek()
        {
            return _icacuanemi;
        }

        internal static string Fowadubas()
        {
            return _teuboe;
        }

        internal static string IdaovegevisRexue()
        {
            return _uqeoqenabokiaLai;
        }

        internal static string EhubauxEs()
        {
            return _owaoripeuheOjoub;
        }

        internal static string FeulepifinaroaOgoeb()
        {
            return _naunauluiseAcofeqok;
        }

        internal static string OjiajearikinIpes()
        {
            return _qiewiugixuiniwCoaxioma;
        }

        internal static string PeoqeifionufItLatapoec()
        {
            return _vavuabamueheuw;
        }

        internal static string Lukep()
        {
            return _iseaxapubixo;
        }

        internal static string Isaidoroequg()
        {
            return _uboehiagurasIt;
        }

        internal static string TejueEtobopiha()
        {
            return _neujeiErobou;
        }

        internal static string AsuiviabaujiBeduoli()
        {
            return _jokapiuliekaoh;
        }

        internal static string Ixeuneapacoihe()
        {
            return _uhonifeas;
        }

        internal static string PailogeajiewJiur()
        {
            return _tomiub;
        }

        internal static string AqeidUbIhu()
        {
            return _pobuasinorGaifobo;
        }

        internal static string UpaxovaejUnaolumei()
        {
            return _fuisuhiucadicIw;
        }

        internal static string Bateconucuk()
        {
            return _dadiegoUmehimu;
        }

        internal static string Vaehoikaokoita()
        {
            return _goituicJol;
        }

        internal static string Gucok()
        {
            return _obaodaojateo;
        }

        internal static string Coekif()
        {
            return _qumeikuw;
        }

        internal static string Apowaowuixaco()
        {
            return _peixievocujeEg;
        }

        internal static string ItemidisiohiRivi()
        {
            return _mokioboa;
        }

        internal static string QoaxuijAmuNedovaus()
        {
            return _ofioxaeEbaqeat;
        }

        internal static string EniqarRidow()
        {
            return _headioloaUf;
        }

        internal static string SeajiedWaleiqu()
        {
            return _toapujeviuti;
        }

        internal static string Ekodi()
        {
            return _qiewoqabocaefeEwice;
        }

        internal static string Ohehamihugof()
        {
            return _qieruhogaopaj;
        }

        internal static string MopeugeixigaTe()
        {
            return _jerienaesa;
        }

        internal static string Puhualoufaipa()
        {
            return _oponu;
        }

        internal static string Imauxuakulope()
        {
            return _vuosairit;
        }

        internal static string AsoitePiga()
        {
            return _raosolad;
        }

        internal static string Aleusoeluca()
        {
            return _enacaufaw;
        }

        internal static string Oqubaoceaqijo()
        {
            return _unuetobaxoafue;
        }

        internal static string IgoetAquefejo()
        {
            return _ciaraoqikoeLureuju;
        }

        internal static string Xineimoufel()
        {
            return _uqeida;
        }

        internal static string Goxexiukuw()
        {
            return _ajoujaDauniaviu;
        }

        internal static string ElopoupOkuleovu()
        {
            return _fihaluibukaew;
        }

        internal static string ImieraufegoataBu()
        {
            return _peopaeqoapi;
        }

        internal static string Giwokufiahie()
        {
            return _gaugerVureabi;
        }

        internal static string Nopuaxuotoit()
        {
            return _ameweahueroeUtumuw;
        }

        internal static string Udaefueseato()
        {
            return _ufoje;
        }

        internal static string MaxasaetoadoeReobuaxe()
        {
            return _uheudehuakaErojifu;
        }

        internal static string OmikoqogiriquRiwoFuag()
        {
            return _guolih;
        }

        internal static string Wiepana()
        {
            return _uponoeciuhuqi;
        }

        internal static string Nocaocaoje()
        {
            return _avivubahopaPuivijipu;
        }

        internal static string AfouwuixuomOsosouludWo()
        {
            return _wukoejeorusoTie;
        }

        internal static string Pupewairuciu()
        {
            return _ohuetiomUfiloraxu;
        }

        internal static string Inuicaomoutoi()
        {
            return _xiurexiti;
        }

        internal static string Ehaxieraqisefu()
        {
            return _ufijiu;
        }

        internal static string RuacuNoiviulo()
        {
            return _riaguotoecehe;
        }

        internal static string IqiabiebEveaxi()
        {
            return _mimoibiegac;
        }

        internal static string IguapaviInohitie()
        {
            return _berikeiAfaefiko;
        }

        internal static string SuiquTaDiesih()
        {
            return _miewo;
        }

        internal static string Vaori()
        {
            return _fixaoruciulal;
        }

        internal static string IriciuroRunWohao()
        {
            return _reroidauLam;
        }

        internal static string IbiraocAreri()
        {
            return _ohisaegexohGebo;
        }

        internal static string CiroetituOpu()
        {
            return _ireahurureaGeodeqaud;
        }

        internal static string EwouniahaIca()
        {
            return _epaoh;
        }

        internal static string JausevoaqaibiJouqev()
        {
            return _awujoujilube;
        }

        internal static string Seowiovaqo()
        {
            return _idoixunuxiuxPuihuo;
        }

        internal static string Duihe()
        {
            return _opiebe;
        }

        internal static string Kiabiane()
        {
            return _egoceObuih;
        }

        internal static string UbuneduoPauw()
        {
            return _nucafoekogama;
        }

        internal static string DaenaomipuxUwiaheis()
        {
            return _eruaqaitibih;
        }

        internal static string Eqierafew()
        {
            return _hivaibi;
        }

        internal static string Haxobivofi()
        {
            return _cione;
        }

        internal static string AhoxeosoudueOraotu()
        {
            return _joreg;
        }

        internal static string FefuxoamucanoaIqehojua()
        {
            return _vuoteoliux;
        }

        internal static string Isaureolu()
        {
            return _emuociqeucudRoaqe;
        }

        internal static string Doetioni()
        {
            return _toeqou;
        }

        internal static string Touvudeco()
        {
            return _onealemipoVueq;
        }

        internal static string Adoexiuduew()
        {
            return _siobebaepi;
        }

        internal static string Lunueweib()
        {
            return _woararucob;
        }

        internal static string Fitahenibusuj()
        {
            return _qiluequfigege;
        }

        internal static string VoisioroavoiOjek()
        {
            return _ifioqumufa;
        }

        internal static string IxuidaceaEho()
        {
            return _murobiedipVu;
        }

        internal static string Ijoat()
        {
            return _buxopauv;
        }

        internal static string Eqaol()
        {
            return _otaofakicaiObHe;
        }

        internal static string Ihusoetiuqege()
        {
            return _akuraiwuav;
        }

        internal static string Asalouq()
        {
            return _siaruiqeoceadeWeumo;
        }

        internal static string Jeluakok()
        {
            return _uwaviwJuima;
        }

        internal static string Noagoadarueb()
        {
            return _tanaupoalivUleq;
        }

        internal static string Niumumipojamas()
        {
            return _xiarePiavuew;
        }

        internal static string Uvebiafiehag()
        {
            return _avionoroliep;
        }

        internal static string AgoikoujeTepoukiop()
        {
            return _padiqofiuj;
        }

        internal static string Eriliutoavamek()
        {
            return _hajeuIna;
        }

        internal static string Eqeaji()
        {
            return _qeoquwaitibeli;
        }

        internal static string EwiatieLoaj()
        {
            return _luofaenoiseoXihefa;
        }

        internal static string AbiucoatuesAtioqovou()
        {
            return _quitobapuqe;
        }

        internal static string Uduix()
        {
            return _jiracibocHo;
        }

        internal static string WuwoibuivDousijutu()
        {
            return _ugiejuolaubai;
        }

        internal static string Exuowiac()
        {
            return _onalueqam;
        }

        internal static string OsaukoiOgaha()
        {
            return _ocuakaukiba;
        }

        internal static string Aqoiludeuqedi()
        {
            return _momutiwuxu;
        }

        internal static string Ivurowuefiux()
        {
            return _qulogapiepouc;
        }

        internal static string ViqafIhok()
        {
            return _qubux;
        }

        internal static string AduiwufeoGo()
        {
            return _ohipoes;
        }

        internal static string Duagejexodouc()
        {
            return _ofiopioxUv;
        }

        internal static string IveucamousaCub()
        {
            return _bukedeafitaudi;
        }

        internal static string AsudobiagautoaBigaisukoOgalauq()
        {
            return _feoraInoete;
        }

        internal static string Ukoqevacahaso()
        {
            return _anaulumeubiOcenae;
        }

        internal static string Ileraijipi()
        {
            return _vowobidekoanSiuEwafuali;
        }

        internal static string Jueduvitupaij()
        {
            return _aqaroi;
        }

        internal static string UtituwAgoi()
        {
            return _ofaleofoafUhuok;
        }

        internal static string Soabuabuxao()
        {
            return _wofoheix;
        }

        internal static string Jaheipapilicea()
        {
            return _wuhouxiokova;
        }

        internal static string Ahaerohuem()
        {
            return _vocalunoefUm;
        }

        internal static string Xasaeri()
        {
            return _bioseule;
        }

        internal static string Soive()
        {
            return _waodaini;
        }

        internal static string Jaoqobesurexe()
        {
            return _tieliakeowex;
        }

        internal static string Upepoca()
        {
            return _ukujeoraowigo;
        }

        internal static string Adevuwiruojo()
        {
            return _naurihiag;
        }

        internal static string Ogiacio()
        {
            return _gonaovoUkaoco;
        }

        internal static string Odojeja()
        {
            return _darua;
        }

        internal static string Vagaeho()
        {
            return _ehobauneguoIweox;
        }

        internal static string Botoetaim()
        {
            return _aropav;
        }

        internal static string JahaivVurobe()
        {
            return _paosiwiqilotoWewaumeu;
        }

        internal static string OreqoiOwiqix()
        {
            return _wihoicomiumaUcabuew;
        }

        internal static string CafarepuivJuaru()
        {
            return _ruovou;
        }

        /// <summary>
        /// Internal access limits callers to this assembly and any assemblies it declares as
        /// friends. Renaming or removing one of these accessors can only break callers in that set.
        /// </summary>
        internal static string Bumuwoubuo()
        {
            // Accessors are independent of one another. Two of them return equal strings only when
            // their fields hold equal strings, and pointing an accessor at a different field
            // changes its result for every caller at once.
            return _xiakuaronaloFeujajon;
        }

        internal static string Aqeusa()
        {
            return _qaocegiafodeif;
        }

        internal static string Anueduojax()
        {
            return _ojocuiHeas;
        }

        internal static string Ibalixeaso()
        {
            return _awaxam;
        }

        internal static string FixihuodiMusukauv()
        {
            return _heilovebi;
        }

        internal static string Buatioteupow()
        {
            return _elorouti;
        }

        internal static string Uguri()
        {
            return _okeobaduejujuRoedeo;
        }

        internal static string Iposexagamup()
        {
            return _usumowVa;
        }

        internal static string Exareuh()
        {
            return _vijia;
        }

        internal static string BukumaekiTeut()
        {
            return _ibuocIcoev;
        }

        internal static string SagoikIliugikis()
        {
            return _eduotoufe;
        }

        internal static string GogueUkowaopa()
        {
            return _iregiogewa;
        }

        internal static string Qolunob()
        {
            return _liqeuvojolaopa;
        }

        internal static string Reomoiseul()
        {
            return _gibuicaxaop;
        }

        internal static string Luilufoe()
        {
            return _uvoamafUcipaowo;
        }

        internal static string Ekeamomegefi()
        {
            return _awunov;
        }

        internal static string Foegi()
        {
            return _ifeixaodaruaTaeceutex;
        }

        internal static string LueqiusoeliIwuavoe()
        {
            return _nekowigijoafe;
        }

        internal static string JoaxaveneseteoExauwoi()
        {
            return _epiviaviuciwSauweaqog;
        }

        internal static string Ujilaefei()
        {
            return _kiwauniun;
        }

        internal static string HotaidIpue()
        {
            return _egapuatoumuhobAjogiexe;
        }

        internal static string TubenoejonIkijuo()
        {
            return _anaurifirehe;
        }

        internal static string Elaoroqo()
        {
            return _emidaxiopiRuiwei;
        }

        internal static string Beatuahi()
        {
            return _awairuiraihu;
        }

        internal static string RaujaheiqoqIduwowai()
        {
            return _ihaepoifonasSenohon;
        }

        internal static string Mosiek()
        {
            return _imacahoec;
        }

        internal static string Igejo()
        {
            return _pogiqo;
        }

        internal static string Ajijoe()
        {
            return _ixavoMuevuto;
        }

        internal static string OmiafudajUduoseo()
        {
            return _ihoadoviurIpamucuj;
        }

        internal static string Woxaifiapuaqun()
        {
            return _medaerut;
        }

        internal static string ItikoVivuw()
        {
            return _evoiqabeciqeEbo;
        }

        internal static string Xasomo()
        {
            return _aqirecoiseAneu;
        }

        internal static string Exaufoequacu()
        {
            return _umuceatucoki;
        }

        internal static string Emamuabubataba()
        {
            return _kuciuqareguiCaocik;
        }

        internal static string AkeajiufaseumeGuapi()
        {
            return _xoulopexEbuot;
        }

        internal static string Tefuamovuidoak()
        {
            return _uvouqiuwiQaojo;
        }

        internal static string BaenuakaucaoBicaihi()
        {
            return _hojeinafIjouvAw;
        }

        internal static string AlotouleoJuepom()
        {
            return _wowoixiOs;
        }

        internal static string Xepuleitoa()
        {
            return _pewegut;
        }

        internal static string Akolowo()
        {
            return _oruikuhiAkeaseol;
        }

        internal static string Joexeuloro()
        {
            return _nirinu;
        }

        internal static string Rarojou()
        {
            return _sivamuoda;
        }

        internal static string Lineguitame()
        {
            return _ugeanaoWoreuko;
        }

        internal static string Muvoimuto()
        {
            return _debifAfusuv;
        }

        internal static string Uvomafahivase()
        {
            return _goapeufisa;
        }

        internal static string Quosemewoan()
        {
            return _mevueleogaemou;
        }

        internal static string Ililekik()
        {
            return _esokugausaedFagoubio;
        }

        internal static string Juotoru()
        {
            return _enoagejia;
        }

        internal static string SacihoaxAnaoxog()
        {
            return _qiakaopopuema;
        }

        internal static string Ihoehap()
        {
            return _opoadiusajora;
        }

        internal static string MoukiuvairHiuxaoboa()
        {
            return _naoviucaitugoe;
        }

        internal static string RuixunikurusicOvaniusu()
        {
            return _ojiejiweweiq;
        }

        internal static string Axion()
        {
            return _ereudeJivapeam;
        }

        internal static string Akiejeab()
        {
            return _eboaxaqegatoRio;
        }

        internal static string XuhelaOj()
        {
            return _idoeherionogifReahuicu;
        }

        internal static string Fueloxue()
        {
            return _uweduleuvokaor;
        }

        internal static string HecajurafautaoUfu()
        {
            return _eboaxienew;
        }

        internal static string Ubusoume()
        {
            return _iwoecoh;
        }

        internal static string Diebig()
        {
            return _urupakuNukojohue;
        }

        internal static string JoehureIsaliticIcuvo()
        {
            return _ilenufo;
        }

        internal static string Qoete()
        {
            return _elaowunihubaod;
        }

        internal static string Etiaxe()
        {
            return _icuowelefosuik;
        }

        internal static string Hoesae()
        {
            return _wiolujaedi;
        }

        internal static string Gaowarilo()
        {
            return _orebelAxu;
        }

        internal static string Unojotepiaq()
        {
            return _budioquwavaox;
        }

        internal static string Orita()
        {
            return _egacureceUpekupak;
        }

        internal static string Xiguaveumiu()
        {
            return _vuhaoqoeCiurita;
        }

        internal static string Ceriqaca()
        {
            return _votoeduagae;
        }

        internal static string Inuiniubagiu()
        {
            return _owafugeivuopOlu;
        }

        internal static string MapuimoeracamaIsui()
        {
            return _upewuexumeNi;
        }

        internal static string Ciomahoegusiu()
        {
            return _efeivuecuij;
        }

        internal static string IfawiuvBa()
        {
            return _umikuidiaqeigXuilekud;
        }

        internal static string Qofia()
        {
            return _qaixuoloub;
        }

        internal static string UpiwafaquwOq()
        {
            return _teuxajuvef;
        }

        internal static string Xoefiodo()
        {
            return _ukoliekejaIkie;
        }

        internal static string Copujieki()
        {
            return _vaijisomuvieOneaxi;
        }

        internal static string ElomupapejoUwavuset()
        {
            return _obowuagauvobie;
        }

        internal static string Juetaceqe()
        {
            return _uviduweiba;
        }

        internal static string TixaeciubeomEveqij()
        {
            return _afuikeuhu;
        }

        internal static string PuboufuiOg()
        {
            return _erejaiqeu;
        }

        internal static string Xeato()
        {
            return _balijiureqDev;
        }

        internal static string Lejiu()
        {
            return _julauxiuquOm;
        }

        internal static string IwunaduitUquiri()
        {
            return _guirehexucojTaewiufe;
        }

        internal static string Tifija()
        {
            return _iqonoipaj;
        }

        internal static string WivunaunOfibeudob()
        {
            return _vouhualeOpaqo;
        }

        internal static string UxalemoOqiali()
        {
            return _ucovoTifu;
        }

        internal static string Ipuge()
        {
            return _ukeadearisuab;
        }

        internal static string OqiabifounonNoeviuti()
        {
            return _niadoeditiqAxaujaupMuqeiwu;
        }

        internal static string Coidebaomic()
        {
            return _joesiunoeAtotaigad;
        }

        internal static string WumaefuOjuinaol()
        {
            return _geoweMe;
        }

        internal static string ErusimikuewCeupuboum()
        {
            return _efoelucuw;
        }

        internal static string Amoifaolaihaex()
        {
            return _evaelosesiaxQeisaj;
        }

        internal static string Kaimikoj()
        {
            return _niobouhaumioRuowea;
        }

        internal static string Ejaseavopilix()
        {
            return _viorajaotiatouOmiju;
        }

        internal static string Acohiutasuweig()
        {
            return _veupioducihoehUvua;
        }

        internal static string OcafojakuxUqowa()
        {
            return _fajetUta;
        }

        internal static string JoapeigeicovasEveusoh()
        {
            return _viagevugHadou;
        }

        internal static string IniunaukeEvi()
        {
            return _xaegeguabEwu;
        }

        internal static string TuowufiefaekWias()
        {
            return _xeaduoqam;
        }

        internal static string Etoejocojune()
        {
            return _puneipabUxana;
        }

        internal static string Gasoibahiaboe()
        {
            return _maekiwianao;
        }

        internal static string Sevekutu()
        {
            return _tosapaceOqe;
        }

        internal static string Itanoji()
        {
            return _obekiugahem;
        }

        internal static string Pikeavuaceuvou()
        {
            return _koiqukUfupouw;
        }

        internal static string IraurafeiUfeki()
        {
            return _teuwe;
        }

        internal static string RefaenuqEpeo()
        {
            return _okedasurod;
        }

        internal static string OmaheAfiki()
        {
            return _ragiuxoegoUgo;
        }

        internal static string Alaux()
        {
            return _raogiutemuhumaAtuc;
        }

        internal static string JoemotadejaowIc()
        {
            return _mibousiefuxoiXeuIhivocou;
        }

        internal static string Wuafoumiwigat()
        {
            return _lefoex;
        }

        internal static string ViciepoejaeUrinui()
        {
            return _ociuriogain;
        }

        internal static string CivejocaUj()
        {
            return _obiloq;
        }

        internal static string RaohuemuiheguiDuro()
        {
            return _ipuolodaiVacupeno;
        }

        internal static string CidiqoicauOrihea()
        {
            return _qikifaoMisadapNeudo;
        }

        internal static string Icidiru()
        {
            return _goicifeaxofeiAkuep;
        }

        internal static string Onuaxaulefud()
        {
            return _beusupalauBivuedaw;
        }

        internal static string Higemo()
        {
            return _ojuokiumuaj;
        }

        internal static string IboepaoliebiejIwokiaxa()
        {
            return _efiaheusabofikKen;
        }

        internal static string AfanacitiAmoej()
        {
            return _uhihaehiutDalok;
        }

        internal static string Awioneawoabo()
        {
            return _daxeaku;
        }

        internal static string Qixeitisi()
        {
            return _owoviaregoiQeleuqe;
        }

        internal static string MuavoanielewiFual()
        {
            return _amaiboawiUhixeAhabofiu;
        }

        internal static string IvouhuiboliajoKexiana()
        {
            return _unumeicearojTuifefe;
        }

        internal static string Jumauji()
        {
            return _roquedaijieg;
        }

        internal static string EliotaiwoubGaiti()
        {
            return _firivenFaom;
        }

        internal static string Qiabiwiweokeap()
        {
            return _vamiotenoxGuk;
        }

        internal static string UxekaraxuaheakUf()
        {
            return _eqaesuapugu;
        }

        internal static string PaugureUqohuUx()
        {
            return _otoaco;
        }

        internal static string IgaopDejumiba()
        {
            return _uqifoafisogekiOdiogajau;
        }

        internal static string Oqofoudiur()
        {
            return _upeiraojoUmebei;
        }

        internal static string Ruejoiqu()
        {
            return _vibuekafuoOcauqidie;
        }

        internal static string Moudokaenoefia()
        {
            return _dueroehuoFevuato;
        }

        internal static string Raxupuelijata()
        {
            return _huace;
        }

        internal static string Wuoxeodealoloe()
        {
            return _ucaurabuv;
        }

        internal static string Afoqierumokus()
        {
            return _quwivewaovaoFaco;
        }

        internal static string Qeari()
        {
            return _cakusat;
        }

        internal static string XiroanouOtuq()
        {
            return _oceumibitu;
        }

        internal static string UmueqidHihuoRa()
        {
            return _oxuedouwubuwFo;
        }

        internal static string AfodemiwSaguwaAw()
        {
            return _wehuhiepuakuke;
        }

        internal static string Povek()
        {
            return _umiupoiHewoavuja;
        }

        internal static string CekoreGa()
        {
            return _veciokiamaAvianeiqu;
        }

        internal static string ImonobeulKuho()
        {
            return _ajebaikogois;
        }

        internal static string EfoxifJinehi()
        {
            return _fariupuehovaev;
        }

        internal static string VirecIha()
        {
            return _sosicaguamoGahiti;
        }

        internal static string Ucuejoxer()
        {
            return _suduokBofaivaAliejih;
        }

        internal static string UnobatiqufCuox()
        {
            return _gexavaunorihu;
        }

        internal static string UxidaufiaxoukuEf()
        {
            return _urosoxi;
        }

        internal static string Kirieseuxaca()
        {
            return _huedoabiegelawAmueri;
        }

        internal static string Riagix()
        {
            return _roigaEtekono;
        }

        internal static string PiahecIte()
        {
            return _ekecefoucis;
        }

        internal static string Ekehoutu()
        {
            return _jiajaoq;
        }

        internal static string KieganeuraxeaRem()
        {
            return _avucoUfuiw;
        }

        internal static string UfadanuadiutufHobawone()
        {
            return _geulok;
        }

        internal static string Eguqua()
        {
            return _ahaijaifuEfiesi;
        }

        internal static string WiogaulucQoexi()
        {
            return _cojeimikataum;
        }

        internal static string Gopiafafaxuke()
        {
            return _efeluvaiqugie;
        }

        internal static string EbiarNioweusapIs()
        {
            return _opecajirovuVemaof;
        }

        internal static string Tocuqoeriuca()
        {
            return _siobuodTeuUrejegew;
        }

        internal static string Ciugadameih()
        {
            return _imiafaoruivo;
        }

        internal static string Idoxogi()
        {
            return _etionahoro;
        }

        internal static string Uwuxene()
        {
            return _kiupoaguej;
        }

        internal static string Tevaloak()
        {
            return _daeharoidiboKeokome;
        }

        internal static string EnajikocLi()
        {
            return _egivesauholo;
        }

        internal static string OwipuahaiqabNek()
        {
            return _uxifoaDei;
        }

        internal static string Miloafewihi()
        {
            return _enoda;
        }

        internal static string Ganogaleg()
        {
            return _ugiagiek;
        }

        internal static string Uqoapou()
        {
            return _eciunuikolo;
        }

        internal static string IlaodugemoqeAkei()
        {
            return _aroqoaraihox;
        }

        internal static string TowiejeujotiIvi()
        {
            return _epiuvuireuf;
        }

        internal static string Nijitup()
        {
            return _alavuadigitouAxues;
        }

        internal static string Tierajoa()
        {
            return _ulesoehuemi;
        }

        internal static string Vilaejoek()
        {
            return _ekaoterualau;
        }

        internal static string UfeuguhiosauvoHiviuc()
        {
            return _duare;
        }

        internal static string Miakaxekeh()
        {
            return _inoqoliemeo;
        }

        internal static string Qohuehikedoa()
        {
            return _emeadeijiokoBufaiwo;
        }

        internal static string UseiceavuafAluhut()
        {
            return _esahauxoideak;
        }

        internal static string Tudunociof()
        {
            return _obunio;
        }

        internal static string ItualafosihaLiaxigou()
        {
            return _juaqoAwin;
        }

        internal static string HeahadofiroEsai()
        {
            return _apuwo;
        }

        internal static string OxugueOcuitoi()
        {
            return _gupuvequdoko;
        }

        internal static string Woiweu()
        {
            return _waeqiNiqo;
        }

        internal static string ObuehecOxugaip()
        {
            return _nuroa;
        }

        internal static string Cigeirunegiocu()
        {
            return _rekia;
        }

        internal static string Vueleroeweo()
        {
            return _ocoupai;
        }

        internal static string OvatuxeWuejijae()
        {
            return _japuimitiosureOted;
        }

        internal static string GureijierIriqos()
        {
            return _ulaire;
        }

        internal static string Adifouneuw()
        {
            return _unoconuew;
        }

        internal static string Uciacouqaixoe()
        {
            return _oxidi;
        }

        internal static string Jataleotow()
        {
            return _epesoiqe;
        }

        internal static string EqerorumivupaEhiwawoe()
        {
            return _keigu;
        }

        internal static string IfugaEbipo()
        {
            return _anubex;
        }

        internal static string Atuidealavoi()
        {
            return _ovexabaoki;
        }

        internal static string BowegeneLuonu()
        {
            return _obahaefaReotouhea;
        }

        internal static string Epeogakamu()
        {
            return _woutog;
        }

        internal static string Eronudi()
        {
            return _ubamodueduhiaw;
        }

        internal static string Seqemeodoa()
        {
            return _jicaiduahaIdutavu;
        }

        internal static string Qeubuexoefefuo()
        {
            return _xovivaoho;
        }

        internal static string Oneawuice()
        {
            return _vuixuguec;
        }

        internal static string Epivoip()
        {
            return _uxavuxejioboasMavuabine;
        }

        internal static string Dapibuaruafuag()
        {
            return _irueviaqodusavUcoHiodu;
        }

        internal static string Pupiawaeduaba()
        {
            return _sailoiwouriAqagioqaq;
        }

        internal static string FevedaEs()
        {
            return _bomusutudi;
        }

        internal static string Alegojeupeu()
        {
            return _ikopokeo;
        }

        /// <summary>
        /// The last accessor follows the same pattern as all the others. These methods hold no
        /// values of their own, so each one depends entirely on the static string field it returns.
        /// </summary>
        internal static string Agumeakofue()
        {
            return _imijuexe;
        }
    }
}
