public partial class VirtualPet : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Sets up the fields for score submission and account details, then fills every on-screen text
	/// field from one language set chosen by the operating system language. Each call resets
	/// addScoreUrl, highscoreUrl, pou_name, pou_email and pou_password, so values given to them
	/// earlier are lost. It then reads LANGUAGE once and checks it against seventeen language
	/// names. For example, on a device reporting SystemLanguage.Spanish, only the Spanish block
	/// assigns text. The method then returns at the Turkish guard.
	/// </summary>
	public virtual void Main()
	{
		// The address ends in '?', so any text appended to it becomes the query string of the
		// request. No parameter separator has to be added first.
		this.addScoreUrl = "http://scores.example/testy/pou_addscore.php?";
		// This address has no trailing '?', unlike addScoreUrl. Parameters appended to it would
		// need that separator added before them.
		this.highscoreUrl = "http://scores.example/testy/highscore_display.php";
		// This runs on every call, so a name stored in pou_name before Main runs is replaced with
		// this fixed text. A name meant to survive has to be written after Main returns.
		this.pou_name = "BRAK IMIENIA";
		// Email and password start as string.Empty rather than null. Reading Length or comparing
		// them works before any real value is set.
		this.pou_email = string.Empty;
		this.pou_password = string.Empty;
		// Enum ToString returns the member name, for example SystemLanguage.German gives "German".
		// The tests below are exact, case-sensitive string comparisons against those names. A
		// system language with no block here, such as English or French, matches nothing. The text
		// fields then keep whatever values they held before this call. LANGUAGE stays set
		// afterwards, so other code can read which name was detected.
		this.LANGUAGE = UnityEngine.Application.systemLanguage.ToString();
		{
			// The blocks are separate ifs rather than else-if, so every test is evaluated.
			// LANGUAGE holds a single value that never changes inside the method, so at most one
			// block's condition is true. The order of the blocks therefore does not change the
			// result.
			if (this.LANGUAGE == "German")
			{
				// Labels such as AGE end in ": ", so a value written after them stays separated
				// from the label. The same pattern holds for game_starts through shit_clear.
				this.AGE = "Alter: ";
				this.buy = "kaufen";
				this.CYLINDER = "Zylinder";
				this.CILIA = "Zilien";
				this.MONOCLE = "Monokel";
				this.GLASSES = "Glaser";
				this.PINK_GLASSES = "rosa Brille";
				this.MUSTACHE = "Schnurrbart";
				this.CLEAR = "loschen";
				this.EGG = "Eier";
				this.SANDWICH = "Sandwich";
				this.BURGER = "hamburger";
				this.CHOCOLATE = "Schokolade";
				this.GOOD = "gut";
				this.BAD = "schlecht";
				// An embedded \n splits a label over lines. Here "lehre mich\nsprechen" becomes
				// two lines, with "lehre mich" above and "sprechen" below.
				this.LEARN_WORD = "lehre mich\nsprechen";
				this.SPEAK_INFO = "Wählen Wort und sagen";
				this.SPEAK_NOW = "sprechen\njetzt";
				this.CLOSE = "schlie�en";
				this.NO = "Nein";
				this.YES = "Ja";
				this.NEW_GAME = "Machten Sie neues Spiel?";
				this.PRRR = "Furz";
				this.STUPID = "dumm";
				this.O_FUCK = "oh\nnein";
				this.IM = "ich bin";
				this.YOU_ARE = "Sie\nsind";
				this.HUNGRY = "hungrig";
				this.BORING = "langweilig";
				this.SICK = "sick";
				this.POOR = "Armen";
				this.SLEEPY = "schlafrig";
				this.I_NEED = "ich\nbrauche";
				this.HEALTH = "Gesundheit";
				this.ENERGY = "Energie";
				this.MONEY = "Geld";
				this.FUN = "Spass";
				this.FOOD = "Lebensmittel";
				// SZAFA_PUSTA uses a hyphen plus \n to break a long word across lines.
				// "Kleider-\nschrank\nleer" shows as three lines: "Kleider-", "schrank" and
				// "leer".
				this.SZAFA_PUSTA = "Kleider-\nschrank\nleer";
				this.NAME_TRANSLATE = "Name";
				this.REPLAY = "antworten";
				this.PASSWORD = "Kennwort";
				// This group of labels, game_starts through shit_clear, each ends in ": " or
				// ":\n". In last_visit the \n puts whatever follows on the next line instead of
				// beside the colon.
				this.game_starts = "Spielstart: ";
				this.playing_time = "Spielzeit: ";
				this.last_visit = "Abwesenheit:\n";
				this.bad_reply = "schlechte Antwort: ";
				this.good_reply = "gute Antwort: ";
				this.GOAL = "Ziel: ";
				this.coin_found = "Goldmunzen: ";
				this.mole_found = "Mol: ";
				this.shit_clear = "Scheisse klar: ";
				this.scores_text = "Partituren";
				this.STATS = "Statistik";
				this.DOWNLOAD_FULL = "Download\nVollversion";
				this.CANT_SPEAK = "sprechen\nlernen";
				this.INTERNET_NEED = "Internet erforderlich";
				this.ONLY_ONCE_DAY = "nur einmal am Tag";
			}
			// The Italian block assigns the same 57 fields as the German block. Like German, it
			// does not touch CLOSE_PION or NAME_ME, so on an Italian system those two keep their
			// previous values.
			if (this.LANGUAGE == "Italian")
			{
				this.AGE = "eta: ";
				this.buy = "acquistare";
				this.CYLINDER = "cilindro";
				this.CILIA = "cilia";
				this.MONOCLE = "monocolo";
				this.GLASSES = "occhiali";
				// Splitting PINK_GLASSES with \n gives two lines, "occhiali" and "rosa", for a
				// label that would otherwise be wide.
				this.PINK_GLASSES = "occhiali\nrosa";
				this.MUSTACHE = "baffi";
				this.CLEAR = "cancellare";
				this.EGG = "uova";
				this.SANDWICH = "panino";
				this.BURGER = "hamburger";
				this.CHOCOLATE = "cioccolato";
				this.GOOD = "buono";
				this.BAD = "Bad";
				this.LEARN_WORD = "insegno\nio parlero";
				this.SPEAK_INFO = "toccare la parola e dire";
				this.SPEAK_NOW = "parlare\nora";
				this.CLOSE = "chiudere";
				this.NO = "no";
				this.YES = "Si";
				this.NEW_GAME = "Vuoi nuovo gioco?";
				this.PRRR = "scoreggia";
				this.STUPID = "stupido";
				this.O_FUCK = "oh\nno";
				this.IM = "sono";
				this.YOU_ARE = "si e";
				this.HUNGRY = "fame";
				this.BORING = "noioso";
				this.SICK = "malato";
				this.POOR = "poveri";
				this.SLEEPY = "assonnato";
				this.I_NEED = "ho bisogno";
				this.HEALTH = "salute";
				this.ENERGY = "energia";
				this.MONEY = "soldi";
				this.FUN = "divertimento";
				this.FOOD = "cibo";
				this.SZAFA_PUSTA = "armadio\nvuoto";
				this.NAME_TRANSLATE = "nome";
				this.REPLAY = "rispondere";
				this.PASSWORD = "parola d'ordine";
				this.game_starts = "inizio gioco: ";
				this.playing_time = "tempo di riproduzione: ";
				this.last_visit = "assenza:\n";
				this.bad_reply = "Bad risposta: ";
				this.good_reply = "buona risposta: ";
				this.GOAL = "scopo: ";
				this.coin_found = "monete d'oro: ";
				this.mole_found = "talpe: ";
				this.shit_clear = "merda chiaro: ";
				this.scores_text = "punteggi";
				this.STATS = "statistica";
				// DOWNLOAD_FULL here is a single line with no \n. Other blocks, such as German,
				// break the same label onto two lines.
				this.DOWNLOAD_FULL = "scaricare la versione completa";
				this.CANT_SPEAK = "imparare\na parlare";
				this.INTERNET_NEED = "richiesto internet";
				this.ONLY_ONCE_DAY = "solo una volta al giorno";
			}
			// The Portuguese block writes 59 fields, two more than the German list. The extra two
			// are CLOSE_PION and NAME_ME, which only this block and the Polish one assign.
			if (this.LANGUAGE == "Portuguese")
			{
				this.AGE = "IDADE: ";
				this.buy = "COMPRAR";
				this.CYLINDER = "CILINDRO";
				this.CILIA = "Culios";
				this.MONOCLE = "Monoculo";
				this.GLASSES = "OCULOS";
				this.PINK_GLASSES = "OCULOS\nDE-ROSA";
				this.MUSTACHE = "BIGODE";
				this.CLEAR = "LIMPAR";
				this.EGG = "OVO";
				this.SANDWICH = "SANDUICHE";
				this.BURGER = "Hamburguer";
				this.CHOCOLATE = "CHOCOLATE";
				this.GOOD = "BOA";
				this.BAD = "RUIM";
				// This LEARN_WORD is split into three lines by two \n characters. Each \n follows
				// a trailing space, so the first two lines end in a space.
				this.LEARN_WORD = "ENSINA-ME \nA SENTIR FALAR \nA SUO VOZ";
				this.SPEAK_INFO = "Pressione uma palavra e dizer que";
				this.SPEAK_NOW = "FALAR AGORA";
				this.CLOSE = "PROXIMO";
				this.NO = "NAO";
				this.YES = "Sim";
				this.NEW_GAME = "Voce quer novo jogo?";
				// PRRR uses \n to put the parenthesised word on a second line under "PRRR".
				this.PRRR = "PRRR\n(PUM)";
				this.STUPID = "ESTUPIDO";
				this.O_FUCK = "OH NAO!";
				this.IM = "EU\nSOU";
				this.YOU_ARE = "VOCE E";
				this.HUNGRY = "FOME";
				this.BORING = "CHATO";
				this.SICK = "DOENTE";
				this.POOR = "DOBRE";
				this.SLEEPY = "SONOLENTO";
				this.I_NEED = "EU PRECISO";
				this.HEALTH = "MEDICACAO";
				this.ENERGY = "FORCA";
				this.MONEY = "DINHEIRO";
				this.FUN = "DIVERSAO";
				this.FOOD = "ALIMENTOS";
				this.SZAFA_PUSTA = "GABINETE VAZIO\nIR ATE LOJA";
				this.NAME_TRANSLATE = "ME CHAMAR";
				this.REPLAY = "REPETIR";
				this.PASSWORD = "SENHA";
				// Every character of CLOSE_PION is followed by \n except the last, so it shows as
				// a vertical column of eight single letters. The Polish block assigns exactly the
				// same string.
				this.CLOSE_PION = "Z\nA\nM\nK\nN\nN\nI\nJ";
				// In this block NAME_ME and NAME_TRANSLATE hold the same text, "ME CHAMAR". In the
				// Polish block the two differ.
				this.NAME_ME = "ME CHAMAR";
				this.game_starts = "COMECA: ";
				this.playing_time = "TEMPO DE JOGO: ";
				this.last_visit = "ULTIMA VISITA:\n";
				this.bad_reply = "RESPOSTAS ERRADAS: ";
				this.good_reply = "BOA RESPOSTA: ";
				this.GOAL = "METAS: ";
				this.coin_found = "MOEDAS DE OURO: ";
				this.mole_found = "TRACAS: ";
				this.shit_clear = "MERDA: ";
				this.scores_text = "PONTOS";
				this.STATS = "ESTATISTICAS";
				this.DOWNLOAD_FULL = "BAIXAR VERSAO COMPLETA";
				this.CANT_SPEAK = "aprender\na falar";
				this.INTERNET_NEED = "Internet necessaria";
				this.ONLY_ONCE_DAY = "apenas uma vez por dia";
			}
			// The Polish block also writes 59 fields, including CLOSE_PION and NAME_ME. On a
			// Polish system those two are set here, while in most other languages they are left as
			// they were.
			if (this.LANGUAGE == "Polish")
			{
				this.AGE = "WIEK: ";
				this.buy = "KUP";
				this.CYLINDER = "CYLINDER";
				this.CILIA = "RZESY";
				this.MONOCLE = "OKULAR";
				this.GLASSES = "OKULARY";
				this.PINK_GLASSES = "ROZOWE\nOKULARY";
				this.MUSTACHE = "WASY";
				this.CLEAR = "POSPRZATAJ";
				this.EGG = "JAJKA";
				this.SANDWICH = "KANAPKA";
				this.BURGER = "BURGER";
				this.CHOCOLATE = "CZEKOLADA";
				this.GOOD = "DOBRZE";
				this.BAD = "ZLE";
				// LEARN_WORD here has three lines: "DOTKNIJ ABY NAUCZYC", "MNIE MOWIC" and "TWOIM
				// GLOSEM".
				this.LEARN_WORD = "DOTKNIJ ABY NAUCZYC\nMNIE MOWIC\nTWOIM GLOSEM";
				this.SPEAK_INFO = "WCISNIJ SLOWO I WYPOWIEDZ JE";
				this.SPEAK_NOW = "MOW TERAZ !!!";
				this.CLOSE = "ZAMKNIJ";
				this.NO = "NIE";
				this.YES = "TAK";
				this.NEW_GAME = "Chcesz nowa gre?";
				this.PRRR = "PRRR\n(PIERD)";
				this.STUPID = "GLUPI";
				this.O_FUCK = "O\nKURDE!";
				this.IM = "JA\nJESTEM";
				this.YOU_ARE = "TY\nJESTES";
				this.HUNGRY = "GLODNY";
				this.BORING = "ZNUDZONY";
				this.SICK = "CHORY";
				this.POOR = "BIEDNY";
				this.SLEEPY = "SPIACY";
				this.I_NEED = "POTRZEBUJE";
				this.HEALTH = "LEKARSTWO";
				this.ENERGY = "ENERGIA";
				this.MONEY = "MONETA";
				this.FUN = "ZABAWY";
				this.FOOD = "JEDZENIE";
				this.SZAFA_PUSTA = "SZAFA PUSTA\nIDZ DO SKLEPU";
				this.NAME_TRANSLATE = "IMIE";
				this.REPLAY = "POWTORZ";
				this.PASSWORD = "HASLO";
				// CLOSE_PION is byte-for-byte the same as the Portuguese value. Changing the
				// vertical text therefore means editing both blocks.
				this.CLOSE_PION = "Z\nA\nM\nK\nN\nN\nI\nJ";
				// CANT_SPEAK is written earlier in this block than in the others. Each field is
				// assigned once per block, so the order within a block has no effect.
				this.CANT_SPEAK = "NAUCZ \nMNIE MOWIC";
				// NAME_ME ("PROFIL") differs from NAME_TRANSLATE ("IMIE") here. Code that shows
				// both gets two distinct labels on a Polish system.
				this.NAME_ME = "PROFIL";
				this.game_starts = "URUCHOMIEN: ";
				this.playing_time = "CZAS GRY: ";
				this.last_visit = "NIEOBECNOSC:\n";
				this.bad_reply = "ZLE ODPOWIEDZI: ";
				this.good_reply = "DOBRE ODPOWIEDZI: ";
				this.GOAL = "GOLE: ";
				this.coin_found = "ZLOTE MONETY: ";
				this.mole_found = "KRECIKI: ";
				this.shit_clear = "GOWIENKA: ";
				this.scores_text = "PUNKTY";
				this.STATS = "STATYSTYKI";
				this.DOWNLOAD_FULL = "POBIERZ PELNA WERSJE";
				this.INTERNET_NEED = "WYMAGANY INTERNET";
				this.ONLY_ONCE_DAY = "TYLKO RAZ DZIENNIE";
			}
			// The Danish block assigns the same 57-field list as German. CLOSE_PION and NAME_ME
			// are left unchanged.
			if (this.LANGUAGE == "Danish")
			{
				this.AGE = "alder: ";
				this.buy = "kob";
				this.CYLINDER = "cylinder";
				this.CILIA = "cilia";
				this.MONOCLE = "monocle";
				this.GLASSES = "briller";
				this.PINK_GLASSES = "lyserode\nbriller";
				this.MUSTACHE = "overskag";
				this.CLEAR = "rydde";
				this.EGG = "ag";
				this.SANDWICH = "sandwich";
				this.BURGER = "hamburger";
				this.CHOCOLATE = "chokolade";
				this.GOOD = "god";
				this.BAD = "darligt";
				this.LEARN_WORD = "lare mig\nat tale";
				this.SPEAK_INFO = "rore ord og sige";
				this.SPEAK_NOW = "tale nu";
				this.CLOSE = "lukke";
				this.NO = "nej";
				this.YES = "Ja";
				this.NEW_GAME = "Vil du have nyt spil?";
				this.PRRR = "prut";
				this.STUPID = "stupid";
				this.O_FUCK = "ah nej";
				this.IM = "jeg er";
				this.YOU_ARE = "du er";
				this.HUNGRY = "sulten";
				this.BORING = "kedeligt";
				this.SICK = "syge";
				this.POOR = "fattige";
				this.SLEEPY = "sovnig";
				this.I_NEED = "jeg har\nbrug for";
				this.HEALTH = "sundhed";
				this.ENERGY = "energi";
				this.MONEY = "penge";
				this.FUN = "fun";
				this.FOOD = "fodevarer";
				// SZAFA_PUSTA puts "kladeskab" on the first line and " tom" on the second. The
				// space after the \n is kept as part of the second line.
				this.SZAFA_PUSTA = "kladeskab\n tom";
				this.NAME_TRANSLATE = "navn";
				this.REPLAY = "svar";
				this.PASSWORD = "adgangskode";
				this.game_starts = "game starter: ";
				this.playing_time = "spilletid: ";
				this.last_visit = "fravar:\n";
				this.bad_reply = "darlige svar: ";
				this.good_reply = "god svar: ";
				this.GOAL = "mal: ";
				this.coin_found = "guldmonter: ";
				this.mole_found = "modermarker: ";
				this.shit_clear = "shit klar: ";
				this.scores_text = "scores";
				this.STATS = "statistik";
				this.DOWNLOAD_FULL = "downloade den fulde version";
				this.CANT_SPEAK = "lare\nat tale";
				this.INTERNET_NEED = "pakravet internet";
				this.ONLY_ONCE_DAY = "kun en gang om dagen";
			}
			// The Dutch block, also 57 assignments, starts here. Its strings can be edited without
			// affecting other languages, because no field value is shared between blocks.
			if (this.LANGUAGE == "Dutch")
			{
				this.AGE = "leeftijd: ";
				this.buy = "kopen";
				this.CYLINDER = "cilinder";
				this.CILIA = "wimpers";
				this.MONOCLE = "monocle";
				this.GLASSES = "bril";
				this.PINK_GLASSES = "roze\nbril";
				this.MUSTACHE = "snor";
				this.CLEAR = "duidelijk";
				this.EGG = "eieren";
				this.SANDWICH = "sandwich";
				this.BURGER = "hamburger";
				this.CHOCOLATE = "chocolade";
				this.GOOD = "goed";
				this.BAD = "slecht";
				this.LEARN_WORD = "leer mij\nspreken";
				this.SPEAK_INFO = "Raak woord en zeg";
				this.SPEAK_NOW = "spreek nu";
				this.CLOSE = "sluiten";
				this.NO = "geen";
				this.YES = "Ja";
				this.NEW_GAME = "Moet je nieuwe spel wilt?";
				this.PRRR = "fart";
				this.STUPID = "dom";
				this.O_FUCK = "oh nee";
				this.IM = "ik ben";
				this.YOU_ARE = "je bent";
				this.HUNGRY = "hongerig";
				this.BORING = "vervelend";
				this.SICK = "ziek";
				this.POOR = "arm";
				this.SLEEPY = "slaperig";
				this.I_NEED = "i need";
				this.HEALTH = "gezondheid";
				this.ENERGY = "energie";
				this.MONEY = "geld";
				this.FUN = "plezier";
				// FOOD breaks a long word with a hyphen and \n. "levensmi-\nddelen" shows as
				// "levensmi-" over "ddelen".
				this.FOOD = "levensmi-\nddelen";
				this.SZAFA_PUSTA = "kleerkast\nleeg";
				this.NAME_TRANSLATE = "naam";
				this.REPLAY = "antwoorden";
				this.PASSWORD = "wachtwoord";
				this.game_starts = "spel start: ";
				this.playing_time = "spelen tijd: ";
				// In this last_visit the \n comes before the colon. The colon therefore starts the
				// second line, and anything appended follows it there.
				this.last_visit = "afwezigheid\n:";
				this.bad_reply = "slecht antwoord: ";
				this.good_reply = "goed antwoord: ";
				this.GOAL = "doel: ";
				this.coin_found = "gouden munten: ";
				this.mole_found = "mollen: ";
				this.shit_clear = "stront duidelijke: ";
				this.scores_text = "scores";
				this.STATS = "statistisch";
				// The leading and trailing \t characters are part of the stored string. Any
				// measuring or centring of this label includes them.
				this.DOWNLOAD_FULL = "\tdownloaden volledige versie\t";
				this.CANT_SPEAK = "leren\nspreken";
				this.INTERNET_NEED = "vereist internet";
				this.ONLY_ONCE_DAY = "eenmaal daags";
			}
			// The Finnish block begins here and assigns the same 57 fields as German.
			if (this.LANGUAGE == "Finnish")
			{
				this.AGE = "ika: ";
				this.buy = "ostaa";
				this.CYLINDER = "sylinteri";
				this.CILIA = "varekarvat";
				this.MONOCLE = "monokkeli";
				this.GLASSES = "lasit";
				// PINK_GLASSES splits the first word mid-word: "vaaleanpu" on one line and "nainen
				// lasit" on the next.
				this.PINK_GLASSES = "vaaleanpu\nnainen lasit";
				this.MUSTACHE = "viikset";
				this.CLEAR = "Tyhjenna";
				this.EGG = "munat";
				this.SANDWICH = "voileipa";
				// BURGER is broken over two lines as "hampuri" and "lainen". Most other blocks
				// keep the word on one line.
				this.BURGER = "hampuri\nlainen";
				this.CHOCOLATE = "suklaa";
				this.GOOD = "hyva";
				this.BAD = "huono";
				this.LEARN_WORD = "opettaa minua\npuhumaan";
				this.SPEAK_INFO = "kosketa sana ja sano";
				this.SPEAK_NOW = "puhua\nnyt";
				this.CLOSE = "lahella";
				this.NO = "Ei";
				this.YES = "Kylla";
				this.NEW_GAME = "Haluatko uuden pelin?";
				this.PRRR = "pieru";
				this.STUPID = "tyhma";
				this.O_FUCK = "Voi\nei";
				this.IM = "Olen";
				this.YOU_ARE = "olet";
				this.HUNGRY = "nalkainen";
				this.BORING = "tylsa";
				this.SICK = "sairas";
				this.POOR = "huono";
				this.SLEEPY = "unelias";
				this.I_NEED = "Tarvitsen";
				this.HEALTH = "terveys";
				this.ENERGY = "energia";
				this.MONEY = "raha";
				this.FUN = "hauska";
				this.FOOD = "ruokaa";
				this.SZAFA_PUSTA = "vaatekaappi\ntyhj";
				this.NAME_TRANSLATE = "nimi";
				this.REPLAY = "vastaus";
				this.PASSWORD = "salasana";
				this.game_starts = "peli alkaa: ";
				this.playing_time = "pelata aika: ";
				this.last_visit = "poissaolo:\n";
				this.bad_reply = "huono vastaus: ";
				this.good_reply = "hyva vastaus: ";
				this.GOAL = "tavoite: ";
				this.coin_found = "kultakolikoita: ";
				this.mole_found = "myyrat: ";
				this.shit_clear = "shit selkea: ";
				this.scores_text = "tulokset";
				this.STATS = "tilastollinen";
				this.DOWNLOAD_FULL = "lataa taysversio";
				this.CANT_SPEAK = "oppia\npuhumaan";
				this.INTERNET_NEED = "tarvitaan internet";
				this.ONLY_ONCE_DAY = "vain kerran paivassa";
			}
			// The Hungarian block mixes upper- and lower-case strings. The text is stored exactly
			// as written, since nothing here changes its case.
			if (this.LANGUAGE == "Hungarian")
			{
				// AGE here ends in ":" with no following space. A value appended to it directly
				// will touch the colon.
				this.AGE = "eletkor:";
				this.buy = "MEGVESZ";
				this.CYLINDER = "CILINDER";
				this.CILIA = "SZEMPILLA";
				this.MONOCLE = "MONOKLI";
				this.GLASSES = "SZEMUVEG";
				this.PINK_GLASSES = "ROZSASZIN\nSZEMUVEG";
				this.MUSTACHE = "bajusz";
				this.CLEAR = "FELTAKARIT";
				this.EGG = "tojas";
				this.SANDWICH = "szendvics";
				this.BURGER = "hamburger";
				this.CHOCOLATE = "CSOKI";
				this.GOOD = "jo";
				this.BAD = "rossz";
				this.LEARN_WORD = "tanitani\nbeszelni";
				this.SPEAK_INFO = "NYOMD MEG A SZAVAT ES BESZELJ";
				this.SPEAK_NOW = "MOST\nBESZELJ";
				this.CLOSE = "BEZAR";
				this.NO = "NEM";
				this.YES = "Igen";
				this.NEW_GAME = "Szeretne uj jatek?";
				this.PRRR = "PRRR\n(FINGAS)";
				this.STUPID = "hulye";
				this.O_FUCK = "OOPS!";
				this.IM = "vagyok";
				this.YOU_ARE = "TE\nVAGY";
				this.HUNGRY = "Ehes";
				this.BORING = "unalmas";
				this.SICK = "beteg";
				this.POOR = "szegeny";
				this.SLEEPY = "almos";
				this.I_NEED = "szuksegem";
				this.HEALTH = "egeszseg";
				this.ENERGY = "energia";
				this.MONEY = "penz";
				this.FUN = "MULATSAG";
				this.FOOD = "ETEL";
				this.SZAFA_PUSTA = "szekreny\nures";
				this.NAME_TRANSLATE = "nev";
				this.REPLAY = "valasz";
				this.PASSWORD = "jelszo";
				this.game_starts = "A jatek indul: ";
				this.playing_time = "lejatszasi ido: ";
				this.last_visit = "tavollet:\n";
				this.bad_reply = "rossz nvalasz: ";
				this.good_reply = "jo valasz: ";
				this.GOAL = "GOLOK: ";
				this.coin_found = "aranyat: ";
				this.mole_found = "TALALT VAKOND: ";
				this.shit_clear = "szar tiszta: ";
				this.scores_text = "pontsz�mok";
				this.STATS = "STATISZTIKAK";
				this.DOWNLOAD_FULL = "letoltheto teljes verzio";
				this.CANT_SPEAK = "tanuljon meg\nbeszelni";
				this.INTERNET_NEED = "internet szukseges";
				this.ONLY_ONCE_DAY = "csak egyszer lehet egy nap";
			}
			// The Lithuanian block assigns the same 57 fields.
			if (this.LANGUAGE == "Lithuanian")
			{
				this.AGE = "amzius: ";
				this.buy = "isigyti";
				this.CYLINDER = "cilindras";
				this.CILIA = "blakstiena";
				this.MONOCLE = "monoklis";
				this.GLASSES = "akiniai";
				this.PINK_GLASSES = "rozine\nakiniai";
				this.MUSTACHE = "usai";
				this.CLEAR = "isvalyti";
				this.EGG = "kiausiniai";
				this.SANDWICH = "sumustinis";
				this.BURGER = "mesainis";
				this.CHOCOLATE = "sokoladas";
				this.GOOD = "geras";
				this.BAD = "blogas";
				this.LEARN_WORD = "ismokyti\nmane kalbeti";
				this.SPEAK_INFO = "paliesti zodi ir pasakyti";
				this.SPEAK_NOW = "kalbeti\ndabar";
				this.CLOSE = "uzdaryti";
				this.NO = "ne";
				this.YES = "Taip";
				this.NEW_GAME = "Norite nauja zaidima?";
				this.PRRR = "bezdalius";
				this.STUPID = "kvailas";
				this.O_FUCK = "O ne";
				this.IM = "As";
				this.YOU_ARE = "esate";
				this.HUNGRY = "alkanas";
				this.BORING = "nuobodus";
				this.SICK = "ligoniai";
				this.POOR = "prastas";
				this.SLEEPY = "mieguistas";
				this.I_NEED = "Man reikia";
				this.HEALTH = "sveikata";
				this.ENERGY = "energija";
				this.MONEY = "pinigai";
				this.FUN = "malonumas";
				this.FOOD = "maisto";
				this.SZAFA_PUSTA = "spinta\ntuscia";
				this.NAME_TRANSLATE = "pavadinimas";
				this.REPLAY = "atsakyti";
				this.PASSWORD = "slaptazodis";
				this.game_starts = "zaidimas pradzia: ";
				this.playing_time = "laiko zaisti: ";
				this.last_visit = "nebuvimas:\n";
				this.bad_reply = "blogas atsakymas: ";
				this.good_reply = "geras atsakymas: ";
				this.GOAL = "tikslas: ";
				this.coin_found = "aukso monetos: ";
				this.mole_found = "apgamai: ";
				this.shit_clear = "sudas aisku: ";
				this.scores_text = "daugybe";
				this.STATS = "statistinis";
				this.DOWNLOAD_FULL = "atsisiusti pilna versija";
				this.CANT_SPEAK = "ismokti\nkalbeti";
				this.INTERNET_NEED = "reikalingas interneto";
				this.ONLY_ONCE_DAY = "tik viena karta per diena";
			}
			// The Latvian block assigns the same 57 fields.
			if (this.LANGUAGE == "Latvian")
			{
				this.AGE = "vecums: ";
				this.buy = "pirkt";
				this.CYLINDER = "cilindrs";
				this.CILIA = "skropstas";
				this.MONOCLE = "monoklis";
				this.GLASSES = "brilles";
				this.PINK_GLASSES = "roza\nbrilles";
				this.MUSTACHE = "usas";
				this.CLEAR = "skaidrs";
				this.EGG = "olas";
				this.SANDWICH = "sviestmaize";
				this.BURGER = "hamburgers";
				this.CHOCOLATE = "sokolade";
				this.GOOD = "labs";
				this.BAD = "slikti";
				this.LEARN_WORD = "iemacit\nman runat";
				this.SPEAK_INFO = "pieskarties vardu un pateikt";
				this.SPEAK_NOW = "runa\ntagad";
				this.CLOSE = "aizvert";
				this.NO = "ne";
				this.YES = "Ja";
				this.NEW_GAME = "Vai jus velaties jaunu speli?";
				this.PRRR = "fart";
				this.STUPID = "stulbs";
				this.O_FUCK = "ak ne";
				this.IM = "es esmu";
				this.YOU_ARE = "jus\nesat";
				this.HUNGRY = "izsalcis";
				this.BORING = "garlaicigs";
				this.SICK = "slims";
				this.POOR = "slikts";
				this.SLEEPY = "miegains";
				this.I_NEED = "Man\nvajag";
				this.HEALTH = "veseliba";
				this.ENERGY = "energija";
				this.MONEY = "nauda";
				this.FUN = "fun";
				this.FOOD = "partika";
				this.SZAFA_PUSTA = "skapis\ntukss";
				this.NAME_TRANSLATE = "nosaukums";
				this.REPLAY = "atbildet";
				this.PASSWORD = "parole";
				this.game_starts = "spele sakums: ";
				this.playing_time = "atskanosanas laiks: ";
				this.last_visit = "trukums:\n";
				this.bad_reply = "slikta atbilde: ";
				this.good_reply = "laba atbilde: ";
				this.GOAL = "merkis: ";
				this.coin_found = "zelta monetas: ";
				this.mole_found = "dzimumzimes: ";
				this.shit_clear = "sudi skaidrs: ";
				this.scores_text = "raditaji";
				this.STATS = "statistika";
				this.DOWNLOAD_FULL = "lejupieladet pilnu versiju";
				this.CANT_SPEAK = "iemacities\nrunat";
				this.INTERNET_NEED = "nepieciesams internets";
				this.ONLY_ONCE_DAY = "tikai vienu reizi diena";
			}
			// The Norwegian block starts here. The GOAL value below has no ": " ending, so text
			// appended to it follows the word directly.
			if (this.LANGUAGE == "Norwegian")
			{
				this.AGE = "alder: ";
				this.buy = "kjope";
				this.CYLINDER = "sylinder";
				this.CILIA = "flimmerharene";
				this.MONOCLE = "monokkel";
				this.GLASSES = "briller";
				this.PINK_GLASSES = "rosa\nbriller";
				this.MUSTACHE = "bart";
				this.CLEAR = "tomme";
				this.EGG = "egg";
				this.SANDWICH = "sandwich";
				this.BURGER = "hamburger";
				this.CHOCOLATE = "sjokolade";
				this.GOOD = "god";
				this.BAD = "darlig";
				this.LEARN_WORD = "lare meg\na snakke";
				this.SPEAK_INFO = "ta ordet og si";
				this.SPEAK_NOW = "Tal na";
				this.CLOSE = "lukke";
				this.NO = "no";
				this.YES = "Ja";
				this.NEW_GAME = "Du vil ha nytt spill gjor?";
				this.PRRR = "fjert";
				this.STUPID = "dum";
				this.O_FUCK = "oh no";
				this.IM = "jeg er";
				this.YOU_ARE = "du er";
				this.HUNGRY = "sulten";
				this.BORING = "kjedelig";
				this.SICK = "syk";
				this.POOR = "darlig";
				this.SLEEPY = "sovnig";
				this.I_NEED = "jeg\ntrenger";
				this.HEALTH = "helse";
				this.ENERGY = "energi";
				this.MONEY = "penger";
				this.FUN = "moro";
				// FOOD ends with a ';' character, and it is shown as part of the label.
				this.FOOD = "mat;";
				this.SZAFA_PUSTA = "garderobe\ntom";
				this.NAME_TRANSLATE = "navn";
				this.REPLAY = "svar";
				this.PASSWORD = "passord";
				this.game_starts = "spillet start: ";
				this.playing_time = "spilletid: ";
				this.last_visit = "fravar:\n";
				this.bad_reply = "darlig svar: ";
				this.good_reply = "god svar: ";
				this.GOAL = "mal";
				this.coin_found = "gullmynter: ";
				this.mole_found = "foflekker: ";
				this.shit_clear = "dritt klart: ";
				this.scores_text = "score";
				this.STATS = "statistikken";
				this.DOWNLOAD_FULL = "laste ned fullversjonen";
				this.CANT_SPEAK = "lare a\nsnakke";
				this.INTERNET_NEED = "nodvendig internett";
				this.ONLY_ONCE_DAY = "bare en gang om dagen";
			}
			// The Romanian block assigns the same 57 fields and uses capitalised first letters
			// throughout.
			if (this.LANGUAGE == "Romanian")
			{
				this.AGE = "Varsta: ";
				this.buy = "Cumpara";
				this.CYLINDER = "Cilindru";
				this.CILIA = "Cili";
				this.MONOCLE = "Monoclu";
				this.GLASSES = "Ochelari";
				this.PINK_GLASSES = "Ochelari\nroz";
				this.MUSTACHE = "Mustata";
				this.CLEAR = "Clar";
				this.EGG = "Oua";
				this.SANDWICH = "Sandwich";
				this.BURGER = "Hamburger";
				this.CHOCOLATE = "Ciocolata";
				this.GOOD = "Bun";
				this.BAD = "Rau";
				this.LEARN_WORD = "Invata-ma sa vorbesc";
				this.SPEAK_INFO = "Atingeti cuvant si spune";
				this.SPEAK_NOW = "vorbesc acum";
				this.CLOSE = "Inchide";
				this.NO = "Nu";
				this.YES = "Da";
				this.NEW_GAME = "Vrei joc nou?";
				this.PRRR = "Basi";
				this.STUPID = "Prost";
				this.O_FUCK = "ba nu";
				this.IM = "Sunt";
				this.YOU_ARE = "Esti";
				this.HUNGRY = "Flamand";
				this.BORING = "Plictisitor";
				this.SICK = "Bolnav";
				this.POOR = "Sarac";
				this.SLEEPY = "Somnoros";
				this.I_NEED = "Am\nnevoie";
				this.HEALTH = "Sanatate";
				this.ENERGY = "Energie";
				this.MONEY = "Bani";
				this.FUN = "Distractie";
				// FOOD is a two-word label on a single line with no \n, which makes it wider than
				// most FOOD labels here.
				this.FOOD = "Produse alimentare";
				this.SZAFA_PUSTA = "Dulap\ngol";
				this.NAME_TRANSLATE = "Nume";
				this.REPLAY = "Replica";
				this.PASSWORD = "Parola";
				this.game_starts = "Incepe jocul: ";
				this.playing_time = "Timp de redare: ";
				this.last_visit = "Absenta:\n";
				this.bad_reply = "Raspuns rau: ";
				this.good_reply = "Raspuns bun: ";
				this.GOAL = "Scop: ";
				this.coin_found = "Monede de aur: ";
				this.mole_found = "Alunite: ";
				this.shit_clear = "Rahat clar: ";
				this.scores_text = "Scoruri";
				this.STATS = "Statistic";
				this.DOWNLOAD_FULL = "Descarca versiunea completa";
				this.CANT_SPEAK = "Sa invete\nsa vorbeasca";
				this.INTERNET_NEED = "Internet necesare";
				this.ONLY_ONCE_DAY = "Doar o data pe zi";
			}
			// The Slovak block assigns the same 57 fields.
			if (this.LANGUAGE == "Slovak")
			{
				this.AGE = "vek: ";
				this.buy = "kupit";
				this.CYLINDER = "valec";
				this.CILIA = "riasy";
				this.MONOCLE = "monokel";
				this.GLASSES = "okuliare";
				this.PINK_GLASSES = "ruzove\nokuliare";
				this.MUSTACHE = "fuzy";
				this.CLEAR = "jasne";
				this.EGG = "vajcia";
				this.SANDWICH = "sendvic";
				this.BURGER = "hamburger";
				this.CHOCOLATE = "cokolada";
				this.GOOD = "dobry";
				this.BAD = "zly";
				this.LEARN_WORD = "ma uci\nhovorit";
				this.SPEAK_INFO = "dotknut slovo a povedal";
				this.SPEAK_NOW = "teraz\nhovorte";
				this.CLOSE = "zavriet";
				this.NO = "nie";
				this.YES = "Ano";
				this.NEW_GAME = "Chcete nove hru?";
				this.PRRR = "prd";
				this.STUPID = "hlupy";
				this.O_FUCK = "oh nie";
				this.IM = "som";
				this.YOU_ARE = "ste";
				this.HUNGRY = "hladny";
				this.BORING = "nudny";
				this.SICK = "chory";
				this.POOR = "zly";
				this.SLEEPY = "ospaly";
				this.I_NEED = "musim";
				this.HEALTH = "zdravie";
				this.ENERGY = "energie";
				this.MONEY = "peniaze";
				this.FUN = "zabava";
				this.FOOD = "jedlo";
				this.SZAFA_PUSTA = "skrina\nprazdny";
				this.NAME_TRANSLATE = "nazov";
				this.REPLAY = "odpovedat";
				this.PASSWORD = "heslo";
				this.game_starts = "hra zaciatok: ";
				this.playing_time = "cas prehravania: ";
				this.last_visit = "absencia:\n";
				this.bad_reply = "nespravna odpoved: ";
				this.good_reply = "dobra odpoved: ";
				this.GOAL = "ciel: ";
				this.coin_found = "zlate mince: ";
				this.mole_found = "krtkovia: ";
				this.shit_clear = "hovno jasne: ";
				this.scores_text = "skore";
				this.STATS = "statisticky";
				this.DOWNLOAD_FULL = "Stiahnite si plnu verziu";
				this.CANT_SPEAK = "sa uci\nhovorit";
				this.INTERNET_NEED = "vyzaduje internet";
				this.ONLY_ONCE_DAY = "iba raz denne";
			}
			// The Slovenian block assigns the same 57 fields. PINK_GLASSES below is on one line.
			if (this.LANGUAGE == "Slovenian")
			{
				this.AGE = "starost: ";
				this.buy = "nakup";
				this.CYLINDER = "cilinder";
				this.CILIA = "migetalke";
				this.MONOCLE = "Monokl";
				this.GLASSES = "ocala";
				this.PINK_GLASSES = "pink ocala";
				this.MUSTACHE = "brki";
				this.CLEAR = "jasno";
				this.EGG = "jajca";
				this.SANDWICH = "sendvic";
				this.BURGER = "hamburger";
				this.CHOCOLATE = "cokolada";
				this.GOOD = "dobra";
				this.BAD = "slabo";
				this.LEARN_WORD = "me naucili\ngovoriti";
				this.SPEAK_INFO = "dotikajte besedo in rekel";
				this.SPEAK_NOW = "govorim\nzdaj";
				this.CLOSE = "zaprite";
				this.NO = "no";
				this.YES = "Ja";
				this.NEW_GAME = "Ali �elite novo igro?";
				this.PRRR = "fart";
				this.STUPID = "neumni";
				this.O_FUCK = "oh ne";
				this.IM = "sem";
				this.YOU_ARE = "ste";
				this.HUNGRY = "lacen";
				this.BORING = "dolgcas";
				this.SICK = "bolan";
				this.POOR = "slaba";
				this.SLEEPY = "zaspani";
				this.I_NEED = "rabim";
				this.HEALTH = "zdravje";
				this.ENERGY = "energije";
				this.MONEY = "denar";
				this.FUN = "fun";
				this.FOOD = "hrano";
				this.SZAFA_PUSTA = "garderoba\nprazna";
				this.NAME_TRANSLATE = "ime";
				this.REPLAY = "odgovor";
				this.PASSWORD = "geslo";
				this.game_starts = "igra zacetek: ";
				this.playing_time = "cas predvajanja: ";
				this.last_visit = "odsotnost:\n";
				this.bad_reply = "slab odgovor: ";
				this.good_reply = "dober odgovor: ";
				this.GOAL = "cilj: ";
				this.coin_found = "zlatnikov: ";
				this.mole_found = "molov: ";
				this.shit_clear = "sranje jasno: ";
				this.scores_text = "ocene";
				this.STATS = "Statistike";
				this.DOWNLOAD_FULL = "prenesete polno verzijo";
				this.CANT_SPEAK = "nauciti\ngovoriti";
				this.INTERNET_NEED = "zahteva internet";
				this.ONLY_ONCE_DAY = "le enkrat dnevno";
			}
			// The Swedish block assigns the same 57 fields.
			if (this.LANGUAGE == "Swedish")
			{
				this.AGE = "alder: ";
				this.buy = "kopa";
				this.CYLINDER = "cylinder";
				this.CILIA = "cilia";
				this.MONOCLE = "monocle";
				this.GLASSES = "glasogon";
				this.PINK_GLASSES = "rosa\nglasogon";
				this.MUSTACHE = "mustasch";
				this.CLEAR = "rensa";
				this.EGG = "agg";
				this.SANDWICH = "smorgas";
				this.BURGER = "hamburgare";
				this.CHOCOLATE = "choklad";
				this.GOOD = "bra";
				this.BAD = "dalig";
				this.LEARN_WORD = "lara mig\ntala";
				this.SPEAK_INFO = "Ror ord och sager";
				this.SPEAK_NOW = "tala\nnu";
				this.CLOSE = "nara";
				this.NO = "ingen";
				this.YES = "Ja";
				this.NEW_GAME = "Vill du ha nytt spel?";
				this.PRRR = "fis";
				this.STUPID = "dum";
				this.O_FUCK = "ah\nnej";
				this.IM = "jag ar";
				this.YOU_ARE = "du ar";
				this.HUNGRY = "hungrig";
				this.BORING = "trakig";
				this.SICK = "sjuka";
				this.POOR = "dalig";
				this.SLEEPY = "somniga";
				this.I_NEED = "jag behover";
				this.HEALTH = "halsa";
				this.ENERGY = "energi";
				this.MONEY = "pengar";
				this.FUN = "kul";
				this.FOOD = "livsmedel";
				this.SZAFA_PUSTA = "garderob\ntom";
				this.NAME_TRANSLATE = "namn";
				this.REPLAY = "svara";
				this.PASSWORD = "losenord";
				this.game_starts = "spelstart: ";
				this.playing_time = "speltid: ";
				this.last_visit = "franvaro:\n";
				this.bad_reply = "daligt svar: ";
				this.good_reply = "bra svar: ";
				this.GOAL = "mal: ";
				this.coin_found = "guldmynt: ";
				this.mole_found = "moler: ";
				this.shit_clear = "skit klar: ";
				this.scores_text = "poang";
				this.STATS = "statistik";
				this.DOWNLOAD_FULL = "ladda ner fulla versionen";
				this.CANT_SPEAK = "lara sig\natt tala";
				this.INTERNET_NEED = "kravs internet";
				this.ONLY_ONCE_DAY = "endast en gang om dagen";
			}
			// The Spanish block, the last one guarded by a plain if, starts here. LEARN_WORD and
			// CANT_SPEAK hold the identical text "aprender\na hablar".
			if (this.LANGUAGE == "Spanish")
			{
				this.AGE = "edad: ";
				this.buy = "comprar";
				this.CYLINDER = "cilindro";
				this.CILIA = "cilios";
				this.MONOCLE = "monoculo";
				this.GLASSES = "gafas";
				this.PINK_GLASSES = "gafas de\ncolor rosa";
				this.MUSTACHE = "bigote";
				this.CLEAR = "borrar";
				this.EGG = "huevos";
				this.SANDWICH = "sandwich";
				this.BURGER = "hamburguesa";
				this.CHOCOLATE = "chocolate";
				this.GOOD = "bueno";
				this.BAD = "malo";
				this.LEARN_WORD = "aprender\na hablar";
				this.SPEAK_INFO = "tocar la palabra y decir";
				this.SPEAK_NOW = "hable\nahora";
				this.CLOSE = "cerrar";
				this.NO = "no";
				this.YES = "Si";
				this.NEW_GAME = "Quieres nuevo juego?";
				this.PRRR = "pedo";
				this.STUPID = "estupido";
				this.O_FUCK = "oh no";
				this.IM = "estoy";
				this.YOU_ARE = "eres";
				this.HUNGRY = "hambriento";
				this.BORING = "aburrido";
				this.SICK = "enfermo";
				this.POOR = "pobre";
				this.SLEEPY = "sonoliento";
				this.I_NEED = "necesito";
				this.HEALTH = "salud";
				this.ENERGY = "energia";
				this.MONEY = "dinero";
				this.FUN = "diversion";
				this.FOOD = "alimentos";
				this.SZAFA_PUSTA = "armario\nvacio";
				this.NAME_TRANSLATE = "nombre";
				this.REPLAY = "responder";
				this.PASSWORD = "contrasena";
				this.game_starts = "inicio del juego: ";
				this.playing_time = "tiempo de reproduccion: ";
				this.last_visit = "ausencia:\n";
				this.bad_reply = "mala respuesta: ";
				this.good_reply = "buena respuesta: ";
				this.GOAL = "objetivo: ";
				this.coin_found = "monedas de oro: ";
				this.mole_found = "moles: ";
				this.shit_clear = "mierda clara: ";
				this.scores_text = "resultados";
				this.STATS = "estadistica";
				this.DOWNLOAD_FULL = "descargar la version completa";
				this.CANT_SPEAK = "aprender\na hablar";
				this.INTERNET_NEED = "Internet requiere";
				this.ONLY_ONCE_DAY = "solo una vez al dia";
			}
			// The test is inverted, so the method returns here for every language other than
			// Turkish. Any block that matched above has already run by this point, so the return
			// skips nothing it needed. For example, "Spanish" runs its block and then returns
			// here, while "English" matches nothing and returns here with the text fields
			// untouched. Code placed after this line runs only on Turkish systems.
			if (!(this.LANGUAGE == "Turkish"))
			{
				return;
			}
			// The Turkish assignments follow the guard instead of sitting in their own if. They
			// run only when LANGUAGE is exactly "Turkish" and cover the same 57 fields as German.
			this.AGE = "yas: ";
			this.buy = "satin almak";
			this.CYLINDER = "silindir";
			this.CILIA = "kirpikler";
			this.MONOCLE = "monokl";
			this.GLASSES = "gozluk";
			this.PINK_GLASSES = "pembe gozluk";
			this.MUSTACHE = "biyik";
			this.CLEAR = "temizleyin";
			this.EGG = "yumurta";
			this.SANDWICH = "sandvic";
			this.BURGER = "hamburger";
			this.CHOCOLATE = "cikolata";
			this.GOOD = "iyi";
			this.BAD = "kotu";
			this.LEARN_WORD = "Bana konusmak ogretmek";
			this.SPEAK_INFO = "kelime dokunma ve soylemek";
			this.SPEAK_NOW = "simdi konusmak";
			// This CLOSE value is the last field written before the yes and no labels.
			this.CLOSE = "yakin";
			this.NO = "yok";
			this.YES = "Evet";
			this.NEW_GAME = "Eger yeni bir oyun istiyor musunuz?";
			this.PRRR = "osuruk";
			this.STUPID = "aptal";
			this.O_FUCK = "oh hayir";
			this.IM = "Ben";
			this.YOU_ARE = "sen";
			this.HUNGRY = "ac";
			this.BORING = "sikici";
			this.SICK = "hasta";
			this.POOR = "kotu";
			this.SLEEPY = "uykulu";
			this.I_NEED = "i gerekir";
			this.HEALTH = "saglik";
			this.ENERGY = "enerji";
			this.MONEY = "para";
			this.FUN = "eglence";
			this.FOOD = "gida";
			// SZAFA_PUSTA puts "bos" above "dolap" using a single \n.
			this.SZAFA_PUSTA = "bos\ndolap";
			this.NAME_TRANSLATE = "ad";
			this.REPLAY = "cevap";
			this.PASSWORD = "parola";
			this.game_starts = "oyun baslangic: ";
			this.playing_time = "zaman oynamak: ";
			this.last_visit = "yokluk:\n";
			this.bad_reply = "kotu cevap: ";
			this.good_reply = "iyi cevap: ";
			this.GOAL = "hedef: ";
			this.coin_found = "altin: ";
			this.mole_found = "mol: ";
			this.shit_clear = "net bok: ";
			this.scores_text = "puanlari";
			this.STATS = "istatistik";
			this.DOWNLOAD_FULL = "tam surumunu indirmek";
			this.CANT_SPEAK = "konusmayi\nogrenmek";
			this.INTERNET_NEED = "gerekli internet";
			// This is the final assignment. After it the method ends with every Turkish label set,
			// and CLOSE_PION and NAME_ME unchanged.
			this.ONLY_ONCE_DAY = "yalnizca gunde bir kez";
		}
	}
}
