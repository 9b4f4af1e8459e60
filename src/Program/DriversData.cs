/*
 * Builds an in-memory table of 198 riders, each a row of three strings: a three-digit start
 * number, a name in the form SURNAME Given, and a team code. The constructor fills a local array
 * row by row and assigns it to info only at the end. Rows follow start-number order in blocks of
 * nine, one block per team, and fld supplies the column index for each field. Nothing is read from
 * outside, so changing the list means editing these assignments.
 */
namespace Program
{
    public class DriversData
    {
        /// <summary>
        /// Row count of the table. It must match the rows filled below: 22 team codes × 9 riders =
        /// 198. A smaller value makes the later assignments throw IndexOutOfRangeException, and a
        /// larger one leaves the extra rows null in every column.
        /// </summary>
        public const int cNR_OF_DRIVERS = 198;

        /// <summary>
        /// Indexed as info[row, (int)fld.x] with row 0 to cNR_OF_DRIVERS − 1. Every cell holds
        /// text, so the start number and team code must be parsed where a number is needed;
        /// int.Parse on "001" gives 1.
        /// </summary>
        public string[,] info;

        // OPSTELLEN VAN DE DATABASE MET DE DEELNEMENDE RENNERS
        public DriversData()
        {
            // The second dimension is 3, one column per fld member. A new fld member needs this
            // width raised, or its assignments throw.
            string[,] tempInfo = new string[cNR_OF_DRIVERS, 3];

            // Block 0, rows 0 to 8: start numbers 001 to 009, team code "1". Numbers are
            // zero-padded to three characters, so a text match against "1" or "01" finds no row;
            // only "001" matches. Row r in any block holds number 10 × (r / 9) + r % 9 + 1; for
            // example, row 4 gives 0 + 4 + 1 = 5, stored as "005".
            tempInfo[0, (int)fld.nummer] = "001";
            tempInfo[0, (int)fld.name] = "CONTADOR Alberto";
            tempInfo[0, (int)fld.team] = "1";

            tempInfo[1, (int)fld.nummer] = "002";
            tempInfo[1, (int)fld.name] = "DE LA FUENTE David";
            tempInfo[1, (int)fld.team] = "1";

            tempInfo[2, (int)fld.nummer] = "003";
            tempInfo[2, (int)fld.name] = "GRIVKO Andriy";
            tempInfo[2, (int)fld.team] = "1";

            tempInfo[3, (int)fld.nummer] = "004";
            tempInfo[3, (int)fld.name] = "HERNANDEZ BLAZQUEZ Jesus";
            tempInfo[3, (int)fld.team] = "1";

            tempInfo[4, (int)fld.nummer] = "005";
            tempInfo[4, (int)fld.name] = "IGLINSKIY Maxim";
            tempInfo[4, (int)fld.team] = "1";

            tempInfo[5, (int)fld.nummer] = "006";
            tempInfo[5, (int)fld.name] = "NAVARRO Daniel";
            tempInfo[5, (int)fld.team] = "1";

            tempInfo[6, (int)fld.nummer] = "007";
            tempInfo[6, (int)fld.name] = "NOVAL GONZALEZ Benjamin";
            tempInfo[6, (int)fld.team] = "1";

            tempInfo[7, (int)fld.nummer] = "008";
            tempInfo[7, (int)fld.name] = "TIRALONGO Paolo";
            tempInfo[7, (int)fld.team] = "1";

            tempInfo[8, (int)fld.nummer] = "009";
            tempInfo[8, (int)fld.name] = "VINOKOUROV Alexandre";
            tempInfo[8, (int)fld.team] = "1";

            // Block 1, rows 9 to 17: numbers 011 to 019, team code "17". No row carries a number
            // ending in 0, so "010" is absent, and each block skips the multiple of ten before it.
            // Trace: row 13 gives 10 × 1 + 4 + 1 = 15, matching "015".
            tempInfo[9, (int)fld.nummer] = "011";
            tempInfo[9, (int)fld.name] = "SCHLECK Andy";
            tempInfo[9, (int)fld.team] = "17";

            tempInfo[10, (int)fld.nummer] = "012";
            tempInfo[10, (int)fld.name] = "BRESCHEL Matti";
            tempInfo[10, (int)fld.team] = "17";

            tempInfo[11, (int)fld.nummer] = "013";
            tempInfo[11, (int)fld.name] = "CANCELLARA Fabian";
            tempInfo[11, (int)fld.team] = "17";

            tempInfo[12, (int)fld.nummer] = "014";
            tempInfo[12, (int)fld.name] = "FUGLSANG Jakob";
            tempInfo[12, (int)fld.team] = "17";

            tempInfo[13, (int)fld.nummer] = "015";
            // The apostrophe in this name is the typographic character U+2019, not the ASCII one,
            // so an ordinal comparison against the same name typed with ' does not match.
            tempInfo[13, (int)fld.name] = "O’GRADY Stuart";
            tempInfo[13, (int)fld.team] = "17";

            tempInfo[14, (int)fld.nummer] = "016";
            // This surname also appears on row 9, and rows 15 and 16 share another one, so a
            // surname alone does not pick out one row; the start number does.
            tempInfo[14, (int)fld.name] = "SCHLECK Frank";
            tempInfo[14, (int)fld.team] = "17";

            tempInfo[15, (int)fld.nummer] = "017";
            tempInfo[15, (int)fld.name] = "SORENSEN Chris";
            tempInfo[15, (int)fld.team] = "17";

            tempInfo[16, (int)fld.nummer] = "018";
            tempInfo[16, (int)fld.name] = "SORENSEN Nicki";
            tempInfo[16, (int)fld.team] = "17";

            tempInfo[17, (int)fld.nummer] = "019";
            tempInfo[17, (int)fld.name] = "VOIGT Jens";
            tempInfo[17, (int)fld.team] = "17";

            // Block 2, rows 18 to 26: numbers 021 to 029, team code "16". Team codes follow no
            // order across blocks ("1", "17", "16", ...), so the code cannot be derived from the
            // number and must be read from this column. Row 22 gives 10 × 2 + 4 + 1 = 25, that is
            // "025".
            tempInfo[18, (int)fld.nummer] = "021";
            tempInfo[18, (int)fld.name] = "ARMSTRONG Lance";
            tempInfo[18, (int)fld.team] = "16";

            tempInfo[19, (int)fld.nummer] = "022";
            tempInfo[19, (int)fld.name] = "BRAJKOVIC Janez";
            tempInfo[19, (int)fld.team] = "16";

            tempInfo[20, (int)fld.nummer] = "023";
            tempInfo[20, (int)fld.name] = "HORNER Christopher";
            tempInfo[20, (int)fld.team] = "16";

            tempInfo[21, (int)fld.nummer] = "024";
            // Names keep accented and non-ASCII letters such as Ö and é. An ordinal comparison or
            // sort treats these as different from their plain-letter forms, so a search for the
            // unaccented spelling misses them.
            tempInfo[21, (int)fld.name] = "KLÖDEN Andréas";
            tempInfo[21, (int)fld.team] = "16";

            tempInfo[22, (int)fld.nummer] = "025";
            tempInfo[22, (int)fld.name] = "LEIPHEIMER Levi";
            tempInfo[22, (int)fld.team] = "16";

            tempInfo[23, (int)fld.nummer] = "026";
            tempInfo[23, (int)fld.name] = "MURAVYEV Dmitriy";
            tempInfo[23, (int)fld.team] = "16";

            tempInfo[24, (int)fld.nummer] = "027";
            tempInfo[24, (int)fld.name] = "PAULINHO Sergio";
            tempInfo[24, (int)fld.team] = "16";

            tempInfo[25, (int)fld.nummer] = "028";
            tempInfo[25, (int)fld.name] = "POPOVYCH Yaroslav";
            tempInfo[25, (int)fld.team] = "16";

            tempInfo[26, (int)fld.nummer] = "029";
            tempInfo[26, (int)fld.name] = "RAST Gregory";
            tempInfo[26, (int)fld.team] = "16";

            // Block 3, rows 27 to 35: numbers 031 to 039, team code "18". Row 27 opens its block
            // because 27 / 9 = 3 with remainder 0, giving 10 × 3 + 0 + 1 = 31.
            tempInfo[27, (int)fld.nummer] = "031";
            tempInfo[27, (int)fld.name] = "WIGGINS Bradley";
            tempInfo[27, (int)fld.team] = "18";

            tempInfo[28, (int)fld.nummer] = "032";
            tempInfo[28, (int)fld.name] = "BARRY Michaël";
            tempInfo[28, (int)fld.team] = "18";

            tempInfo[29, (int)fld.nummer] = "033";
            tempInfo[29, (int)fld.name] = "CUMMINGS Stephen";
            tempInfo[29, (int)fld.team] = "18";

            tempInfo[30, (int)fld.nummer] = "034";
            tempInfo[30, (int)fld.name] = "FLECHA Juan Antonio";
            tempInfo[30, (int)fld.team] = "18";

            tempInfo[31, (int)fld.nummer] = "035";
            tempInfo[31, (int)fld.name] = "GERRANS Simon";
            tempInfo[31, (int)fld.team] = "18";

            tempInfo[32, (int)fld.nummer] = "036";
            // The capitalised surname part can hold more than one word, as here. Splitting the
            // name at its first space therefore does not always separate the surname from the
            // given name.
            tempInfo[32, (int)fld.name] = "BOASSON HAGEN Edvald";
            tempInfo[32, (int)fld.team] = "18";

            tempInfo[33, (int)fld.nummer] = "037";
            tempInfo[33, (int)fld.name] = "LÖVKVIST Thomas";
            tempInfo[33, (int)fld.team] = "18";

            tempInfo[34, (int)fld.nummer] = "038";
            tempInfo[34, (int)fld.name] = "PAUWELS Serge";
            tempInfo[34, (int)fld.team] = "18";

            tempInfo[35, (int)fld.nummer] = "039";
            tempInfo[35, (int)fld.name] = "THOMAS Geraint";
            tempInfo[35, (int)fld.team] = "18";

            // Block 4, rows 36 to 44: numbers 041 to 049, team code "10". The team code has two
            // characters here, so sorting codes as text puts "10" before "2"; parse them with
            // int.Parse before ordering teams numerically.
            tempInfo[36, (int)fld.nummer] = "041";
            tempInfo[36, (int)fld.name] = "BASSO Ivan";
            tempInfo[36, (int)fld.team] = "10";

            tempInfo[37, (int)fld.nummer] = "042";
            tempInfo[37, (int)fld.name] = "BELLOTTI Francesco";
            tempInfo[37, (int)fld.team] = "10";

            tempInfo[38, (int)fld.nummer] = "043";
            tempInfo[38, (int)fld.name] = "KOREN Kristjan";
            tempInfo[38, (int)fld.team] = "10";

            tempInfo[39, (int)fld.nummer] = "044";
            tempInfo[39, (int)fld.name] = "KREUZIGER Roman";
            tempInfo[39, (int)fld.team] = "10";

            tempInfo[40, (int)fld.nummer] = "045";
            tempInfo[40, (int)fld.name] = "KUCHYNSKI Aleksandr";
            tempInfo[40, (int)fld.team] = "10";

            tempInfo[41, (int)fld.nummer] = "046";
            tempInfo[41, (int)fld.name] = "OSS Daniel";
            tempInfo[41, (int)fld.team] = "10";

            tempInfo[42, (int)fld.nummer] = "047";
            tempInfo[42, (int)fld.name] = "QUINZIATO Manuel";
            tempInfo[42, (int)fld.team] = "10";

            tempInfo[43, (int)fld.nummer] = "048";
            tempInfo[43, (int)fld.name] = "SZMYD Sylvester";
            tempInfo[43, (int)fld.team] = "10";

            tempInfo[44, (int)fld.nummer] = "049";
            tempInfo[44, (int)fld.name] = "VANDBORG Brian";
            tempInfo[44, (int)fld.team] = "10";

            // Numbers 051 to 059 fill rows 45 to 53 with team code "7". The code is compared as
            // text, so "7" and "07" would count as different teams.
            tempInfo[45, (int)fld.nummer] = "051";
            tempInfo[45, (int)fld.name] = "VANDEVELDE Christian";
            tempInfo[45, (int)fld.team] = "7";

            tempInfo[46, (int)fld.nummer] = "052";
            tempInfo[46, (int)fld.name] = "DEAN Julian";
            tempInfo[46, (int)fld.team] = "7";

            tempInfo[47, (int)fld.nummer] = "053";
            tempInfo[47, (int)fld.name] = "FARRAR Tyler";
            tempInfo[47, (int)fld.team] = "7";

            tempInfo[48, (int)fld.nummer] = "054";
            tempInfo[48, (int)fld.name] = "HESJEDAL Ryder";
            tempInfo[48, (int)fld.team] = "7";

            tempInfo[49, (int)fld.nummer] = "055";
            tempInfo[49, (int)fld.name] = "HUNTER Robert";
            tempInfo[49, (int)fld.team] = "7";

            tempInfo[50, (int)fld.nummer] = "056";
            tempInfo[50, (int)fld.name] = "MAASKANT Martijn";
            tempInfo[50, (int)fld.team] = "7";

            tempInfo[51, (int)fld.nummer] = "057";
            tempInfo[51, (int)fld.name] = "MILLAR David";
            tempInfo[51, (int)fld.team] = "7";

            tempInfo[52, (int)fld.nummer] = "058";
            tempInfo[52, (int)fld.name] = "VAN SUMMEREN Johan";
            tempInfo[52, (int)fld.team] = "7";

            tempInfo[53, (int)fld.nummer] = "059";
            tempInfo[53, (int)fld.name] = "ZABRISKIE David";
            tempInfo[53, (int)fld.team] = "7";

            // Block 6, rows 54 to 62: numbers 061 to 069, team code "5". Block 5, with team "7",
            // comes before it, so block order is not team-code order either. Row 58: 58 / 9 = 6
            // and 58 % 9 = 4, giving 65, that is "065".
            tempInfo[54, (int)fld.nummer] = "061";
            tempInfo[54, (int)fld.name] = "LE MEVEL Christophe";
            tempInfo[54, (int)fld.team] = "5";

            tempInfo[55, (int)fld.nummer] = "062";
            tempInfo[55, (int)fld.name] = "CASAR Sandy";
            tempInfo[55, (int)fld.team] = "5";

            tempInfo[56, (int)fld.nummer] = "063";
            tempInfo[56, (int)fld.name] = "DI GREGORIO Rémy";
            tempInfo[56, (int)fld.team] = "5";

            tempInfo[57, (int)fld.nummer] = "064";
            tempInfo[57, (int)fld.name] = "GESLIN Anthony";
            tempInfo[57, (int)fld.team] = "5";

            tempInfo[58, (int)fld.nummer] = "065";
            tempInfo[58, (int)fld.name] = "LADAGNOUS Matthieu";
            tempInfo[58, (int)fld.team] = "5";

            tempInfo[59, (int)fld.nummer] = "066";
            tempInfo[59, (int)fld.name] = "ROUX Anthony";
            tempInfo[59, (int)fld.team] = "5";

            tempInfo[60, (int)fld.nummer] = "067";
            tempInfo[60, (int)fld.name] = "ROY Jérémy";
            tempInfo[60, (int)fld.team] = "5";

            tempInfo[61, (int)fld.nummer] = "068";
            tempInfo[61, (int)fld.name] = "SULZBERGER Wesley";
            tempInfo[61, (int)fld.team] = "5";

            tempInfo[62, (int)fld.nummer] = "069";
            tempInfo[62, (int)fld.name] = "VAUGRENARD Benoît";
            tempInfo[62, (int)fld.team] = "5";

            // Block 7, rows 63 to 71: numbers 071 to 079, team code "8". Each of the 22 team codes
            // from "0" to "21" appears in exactly one block of nine rows, so counting rows per
            // code gives 9 for every team.
            tempInfo[63, (int)fld.nummer] = "071";
            tempInfo[63, (int)fld.name] = "KARPETS Vladimir";
            tempInfo[63, (int)fld.team] = "8";

            tempInfo[64, (int)fld.nummer] = "072";
            tempInfo[64, (int)fld.name] = "BRUTT Pavel";
            tempInfo[64, (int)fld.team] = "8";

            tempInfo[65, (int)fld.nummer] = "073";
            tempInfo[65, (int)fld.name] = "IVANOV Serguei";
            tempInfo[65, (int)fld.team] = "8";

            tempInfo[66, (int)fld.nummer] = "074";
            tempInfo[66, (int)fld.name] = "KOLOBNEV Alexandr";
            tempInfo[66, (int)fld.team] = "8";

            tempInfo[67, (int)fld.nummer] = "075";
            tempInfo[67, (int)fld.name] = "MC EWEN Robbie";
            tempInfo[67, (int)fld.team] = "8";

            tempInfo[68, (int)fld.nummer] = "076";
            tempInfo[68, (int)fld.name] = "PLIUSCHIN Alexandr";
            tempInfo[68, (int)fld.team] = "8";

            tempInfo[69, (int)fld.nummer] = "077";
            tempInfo[69, (int)fld.name] = "RODRIGUEZ OLIVER Joaquin";
            tempInfo[69, (int)fld.team] = "8";

            tempInfo[70, (int)fld.nummer] = "078";
            tempInfo[70, (int)fld.name] = "VANDENBERGH Styn";
            tempInfo[70, (int)fld.team] = "8";

            tempInfo[71, (int)fld.nummer] = "079";
            tempInfo[71, (int)fld.name] = "VORGANOV Eduard";
            tempInfo[71, (int)fld.team] = "8";

            // Block 8, rows 72 to 80: numbers 081 to 089, team code "0". Zero is a real team here,
            // so code that treats "0", or a parsed 0, as 'no team' would drop these nine rows.
            tempInfo[72, (int)fld.nummer] = "081";
            tempInfo[72, (int)fld.name] = "ROCHE Nicolas";
            tempInfo[72, (int)fld.team] = "0";

            tempInfo[73, (int)fld.nummer] = "082";
            tempInfo[73, (int)fld.name] = "BOUET Maxime";
            tempInfo[73, (int)fld.team] = "0";

            tempInfo[74, (int)fld.nummer] = "083";
            tempInfo[74, (int)fld.name] = "CHAMPION Dimitri";
            tempInfo[74, (int)fld.team] = "0";

            tempInfo[75, (int)fld.nummer] = "084";
            tempInfo[75, (int)fld.name] = "ELMIGER Martin";
            tempInfo[75, (int)fld.team] = "0";

            tempInfo[76, (int)fld.nummer] = "085";
            tempInfo[76, (int)fld.name] = "GADRET John";
            tempInfo[76, (int)fld.team] = "0";

            tempInfo[77, (int)fld.nummer] = "086";
            tempInfo[77, (int)fld.name] = "LE LAY David";
            tempInfo[77, (int)fld.team] = "0";

            tempInfo[78, (int)fld.nummer] = "087";
            tempInfo[78, (int)fld.name] = "MONDORY Lloyd";
            tempInfo[78, (int)fld.team] = "0";

            tempInfo[79, (int)fld.nummer] = "088";
            tempInfo[79, (int)fld.name] = "NOCENTINI Rinaldo";
            tempInfo[79, (int)fld.team] = "0";

            tempInfo[80, (int)fld.nummer] = "089";
            tempInfo[80, (int)fld.name] = "RIBLON Christophe";
            tempInfo[80, (int)fld.team] = "0";

            // Block 9, rows 81 to 89: numbers 091 to 099, team code "21", the highest code in the
            // table. Codes span 0 to 21, which is 22 values, so an array indexed by the parsed
            // team code needs 22 slots.
            tempInfo[81, (int)fld.nummer] = "091";
            tempInfo[81, (int)fld.name] = "SASTRE Carlos";
            tempInfo[81, (int)fld.team] = "21";

            tempInfo[82, (int)fld.nummer] = "092";
            tempInfo[82, (int)fld.name] = "FLORENCIO Xavier";
            tempInfo[82, (int)fld.team] = "21";

            tempInfo[83, (int)fld.nummer] = "093";
            tempInfo[83, (int)fld.name] = "GUSTOV Volodymir";
            tempInfo[83, (int)fld.team] = "21";

            tempInfo[84, (int)fld.nummer] = "094";
            tempInfo[84, (int)fld.name] = "HUNT Jérémy";
            tempInfo[84, (int)fld.team] = "21";

            tempInfo[85, (int)fld.nummer] = "095";
            tempInfo[85, (int)fld.name] = "HUSHOVD Thor";
            tempInfo[85, (int)fld.team] = "21";

            tempInfo[86, (int)fld.nummer] = "096";
            tempInfo[86, (int)fld.name] = "KLIER Andreas";
            tempInfo[86, (int)fld.team] = "21";

            tempInfo[87, (int)fld.nummer] = "097";
            tempInfo[87, (int)fld.name] = "KONOVALOVAS Ignatas";
            tempInfo[87, (int)fld.team] = "21";

            tempInfo[88, (int)fld.nummer] = "098";
            tempInfo[88, (int)fld.name] = "LANCASTER Brett Daniel";
            tempInfo[88, (int)fld.team] = "21";

            tempInfo[89, (int)fld.nummer] = "099";
            tempInfo[89, (int)fld.name] = "LLOYD Daniel";
            tempInfo[89, (int)fld.team] = "21";

            // Block 10, rows 90 to 98: numbers 101 to 109, team code "11". Because every number is
            // padded to three characters, ordering them as text gives the same order as ordering
            // them numerically, with 099 before 101.
            tempInfo[90, (int)fld.nummer] = "101";
            tempInfo[90, (int)fld.name] = "VAN DEN BROECK Jurgen";
            tempInfo[90, (int)fld.team] = "11";

            tempInfo[91, (int)fld.nummer] = "102";
            tempInfo[91, (int)fld.name] = "AERTS Mario";
            tempInfo[91, (int)fld.team] = "11";

            tempInfo[92, (int)fld.nummer] = "103";
            tempInfo[92, (int)fld.name] = "DE GREEF Francis";
            tempInfo[92, (int)fld.team] = "11";

            tempInfo[93, (int)fld.nummer] = "104";
            tempInfo[93, (int)fld.name] = "DELAGE Mickael";
            tempInfo[93, (int)fld.team] = "11";

            tempInfo[94, (int)fld.nummer] = "105";
            tempInfo[94, (int)fld.name] = "LANG Sebastian";
            tempInfo[94, (int)fld.team] = "11";

            tempInfo[95, (int)fld.nummer] = "106";
            // Row 89 holds the same surname in a different team. The full name strings still
            // differ, so only the surname is shared.
            tempInfo[95, (int)fld.name] = "LLOYD Matthew";
            tempInfo[95, (int)fld.team] = "11";

            tempInfo[96, (int)fld.nummer] = "107";
            tempInfo[96, (int)fld.name] = "MORENO FERNANDEZ Daniel";
            tempInfo[96, (int)fld.team] = "11";

            tempInfo[97, (int)fld.nummer] = "108";
            tempInfo[97, (int)fld.name] = "ROELANDTS Jürgen";
            tempInfo[97, (int)fld.team] = "11";

            tempInfo[98, (int)fld.nummer] = "109";
            tempInfo[98, (int)fld.name] = "WEGELIUS Charles";
            tempInfo[98, (int)fld.team] = "11";

            // Block 11, rows 99 to 107: numbers 111 to 119, team code "14". Trace for row 100: 100
            // / 9 = 11 and 100 % 9 = 1, so 10 × 11 + 1 + 1 = 112, matching "112".
            tempInfo[99, (int)fld.nummer] = "111";
            tempInfo[99, (int)fld.name] = "CAVENDISH Mark";
            tempInfo[99, (int)fld.team] = "14";

            tempInfo[100, (int)fld.nummer] = "112";
            tempInfo[100, (int)fld.name] = "EISEL Bernhard";
            tempInfo[100, (int)fld.team] = "14";

            tempInfo[101, (int)fld.nummer] = "113";
            tempInfo[101, (int)fld.name] = "GRABSCH Bert";
            tempInfo[101, (int)fld.team] = "14";

            tempInfo[102, (int)fld.nummer] = "114";
            tempInfo[102, (int)fld.name] = "HANSEN Adam";
            tempInfo[102, (int)fld.team] = "14";

            tempInfo[103, (int)fld.nummer] = "115";
            tempInfo[103, (int)fld.name] = "MARTIN Tony";
            tempInfo[103, (int)fld.team] = "14";

            tempInfo[104, (int)fld.nummer] = "116";
            tempInfo[104, (int)fld.name] = "MONFORT Maxime";
            tempInfo[104, (int)fld.team] = "14";

            tempInfo[105, (int)fld.nummer] = "117";
            tempInfo[105, (int)fld.name] = "RENSHAW Mark";
            tempInfo[105, (int)fld.team] = "14";

            tempInfo[106, (int)fld.nummer] = "118";
            tempInfo[106, (int)fld.name] = "ROGERS Michael";
            tempInfo[106, (int)fld.team] = "14";

            tempInfo[107, (int)fld.nummer] = "119";
            tempInfo[107, (int)fld.name] = "SIVTSOV Kanstantsin";
            tempInfo[107, (int)fld.team] = "14";

            // Block 12, rows 108 to 116: numbers 121 to 129, team code "20". The row index is not
            // the start number (row 108 holds "121"), so a start number must be looked up in this
            // column or mapped with the block formula, never used as row = number − 1.
            tempInfo[108, (int)fld.nummer] = "121";
            tempInfo[108, (int)fld.name] = "EVANS Cadel";
            tempInfo[108, (int)fld.team] = "20";

            tempInfo[109, (int)fld.nummer] = "122";
            tempInfo[109, (int)fld.name] = "BALLAN Alessandro";
            tempInfo[109, (int)fld.team] = "20";

            tempInfo[110, (int)fld.nummer] = "123";
            tempInfo[110, (int)fld.name] = "BOOKWALTER Brent";
            tempInfo[110, (int)fld.team] = "20";

            tempInfo[111, (int)fld.nummer] = "124";
            tempInfo[111, (int)fld.name] = "BURGHARDT Marcus";
            tempInfo[111, (int)fld.team] = "20";

            tempInfo[112, (int)fld.nummer] = "125";
            tempInfo[112, (int)fld.name] = "FRANK Mathias";
            tempInfo[112, (int)fld.team] = "20";

            tempInfo[113, (int)fld.nummer] = "126";
            tempInfo[113, (int)fld.name] = "HINCAPIE George";
            tempInfo[113, (int)fld.team] = "20";

            tempInfo[114, (int)fld.nummer] = "127";
            tempInfo[114, (int)fld.name] = "KROON Karsten";
            tempInfo[114, (int)fld.team] = "20";

            tempInfo[115, (int)fld.nummer] = "128";
            tempInfo[115, (int)fld.name] = "MORABITO Steve";
            tempInfo[115, (int)fld.team] = "20";

            tempInfo[116, (int)fld.nummer] = "129";
            tempInfo[116, (int)fld.name] = "SANTAMBROGIO Mauro";
            tempInfo[116, (int)fld.team] = "20";

            // Block 13, rows 117 to 125: numbers 131 to 139, team code "12". The reverse of the
            // row formula for a stored number n is row = 9 × (n / 10) + n % 10 − 1. For example,
            // 135 gives 9 × 13 + 5 − 1 = 121, the row holding "135".
            tempInfo[117, (int)fld.nummer] = "131";
            tempInfo[117, (int)fld.name] = "CHAVANEL Sylvain";
            tempInfo[117, (int)fld.team] = "12";

            tempInfo[118, (int)fld.nummer] = "132";
            tempInfo[118, (int)fld.name] = "BARREDO Carlos";
            tempInfo[118, (int)fld.team] = "12";

            tempInfo[119, (int)fld.nummer] = "133";
            tempInfo[119, (int)fld.name] = "DE WEERT Kevin";
            tempInfo[119, (int)fld.team] = "12";

            tempInfo[120, (int)fld.nummer] = "134";
            tempInfo[120, (int)fld.name] = "DEVENYNS Dries";
            tempInfo[120, (int)fld.team] = "12";

            tempInfo[121, (int)fld.nummer] = "135";
            tempInfo[121, (int)fld.name] = "PINEAU Jérôme";
            tempInfo[121, (int)fld.team] = "12";

            tempInfo[122, (int)fld.nummer] = "136";
            tempInfo[122, (int)fld.name] = "REDA Francesco";
            tempInfo[122, (int)fld.team] = "12";

            tempInfo[123, (int)fld.nummer] = "137";
            tempInfo[123, (int)fld.name] = "SEELDRAYERS Kevin";
            tempInfo[123, (int)fld.team] = "12";

            tempInfo[124, (int)fld.nummer] = "138";
            tempInfo[124, (int)fld.name] = "VAN DE WALLE Jurgen";
            tempInfo[124, (int)fld.team] = "12";

            tempInfo[125, (int)fld.nummer] = "139";
            tempInfo[125, (int)fld.name] = "WYNANTS Maarten";
            tempInfo[125, (int)fld.team] = "12";

            // Block 14, rows 126 to 134: numbers 141 to 149, team code "15". The row formula still
            // holds this far into the table: 134 / 9 = 14 and 134 % 9 = 8, giving 140 + 9 = 149.
            tempInfo[126, (int)fld.nummer] = "141";
            tempInfo[126, (int)fld.name] = "GERDEMANN Linus";
            tempInfo[126, (int)fld.team] = "15";

            tempInfo[127, (int)fld.nummer] = "142";
            tempInfo[127, (int)fld.name] = "CIOLEK Gerald";
            tempInfo[127, (int)fld.team] = "15";

            tempInfo[128, (int)fld.nummer] = "143";
            tempInfo[128, (int)fld.name] = "FRÖHLINGER Johannes";
            tempInfo[128, (int)fld.team] = "15";

            tempInfo[129, (int)fld.nummer] = "144";
            tempInfo[129, (int)fld.name] = "KLUGE Roger";
            tempInfo[129, (int)fld.team] = "15";

            tempInfo[130, (int)fld.nummer] = "145";
            tempInfo[130, (int)fld.name] = "KNEES Christian";
            tempInfo[130, (int)fld.team] = "15";

            tempInfo[131, (int)fld.nummer] = "146";
            tempInfo[131, (int)fld.name] = "ROBERTS Luke";
            tempInfo[131, (int)fld.team] = "15";

            tempInfo[132, (int)fld.nummer] = "147";
            tempInfo[132, (int)fld.name] = "ROHREGGER Thomas";
            tempInfo[132, (int)fld.team] = "15";

            tempInfo[133, (int)fld.nummer] = "148";
            tempInfo[133, (int)fld.name] = "TERPSTRA Niki";
            tempInfo[133, (int)fld.team] = "15";

            tempInfo[134, (int)fld.nummer] = "149";
            tempInfo[134, (int)fld.name] = "WEGMANN Fabian";
            tempInfo[134, (int)fld.team] = "15";

            // Block 15, rows 135 to 143: numbers 151 to 159, team code "19". Team codes are plain
            // digits with no padding, unlike the start numbers, so "19" and "019" are different
            // strings and only "19" matches this column.
            tempInfo[135, (int)fld.nummer] = "151";
            tempInfo[135, (int)fld.name] = "VOECKLER Thomas";
            tempInfo[135, (int)fld.team] = "19";

            tempInfo[136, (int)fld.nummer] = "152";
            tempInfo[136, (int)fld.name] = "ARASHIRO Yukiya";
            tempInfo[136, (int)fld.team] = "19";

            tempInfo[137, (int)fld.nummer] = "153";
            tempInfo[137, (int)fld.name] = "CHARTEAU Anthony";
            tempInfo[137, (int)fld.team] = "19";

            tempInfo[138, (int)fld.nummer] = "154";
            tempInfo[138, (int)fld.name] = "FEDRIGO Pierrick";
            tempInfo[138, (int)fld.team] = "19";

            tempInfo[139, (int)fld.nummer] = "155";
            tempInfo[139, (int)fld.name] = "GAUTIER Cyril";
            tempInfo[139, (int)fld.team] = "19";

            tempInfo[140, (int)fld.nummer] = "156";
            tempInfo[140, (int)fld.name] = "ROLLAND Pierre";
            tempInfo[140, (int)fld.team] = "19";

            tempInfo[141, (int)fld.nummer] = "157";
            tempInfo[141, (int)fld.name] = "SPRICK Matthieu";
            tempInfo[141, (int)fld.team] = "19";

            tempInfo[142, (int)fld.nummer] = "158";
            tempInfo[142, (int)fld.name] = "TURGOT Sébastien";
            tempInfo[142, (int)fld.team] = "19";

            tempInfo[143, (int)fld.nummer] = "159";
            tempInfo[143, (int)fld.name] = "VOGONDY Nicolas";
            tempInfo[143, (int)fld.team] = "19";

            // Block 16, rows 144 to 152: numbers 161 to 169, team code "2", a one-character code.
            // Compared as text, "2" sorts after both "10" and "19".
            tempInfo[144, (int)fld.nummer] = "161";
            tempInfo[144, (int)fld.name] = "SANCHEZ Luis-Leon";
            tempInfo[144, (int)fld.team] = "2";

            tempInfo[145, (int)fld.nummer] = "162";
            tempInfo[145, (int)fld.name] = "FARIA DA COSTA Rui Alberto";
            tempInfo[145, (int)fld.team] = "2";

            tempInfo[146, (int)fld.nummer] = "163";
            tempInfo[146, (int)fld.name] = "ERVITI Imanol";
            tempInfo[146, (int)fld.team] = "2";

            tempInfo[147, (int)fld.nummer] = "164";
            tempInfo[147, (int)fld.name] = "GUTIERREZ José Ivan";
            tempInfo[147, (int)fld.team] = "2";

            tempInfo[148, (int)fld.nummer] = "165";
            tempInfo[148, (int)fld.name] = "KIRYIENKA Vasil";
            tempInfo[148, (int)fld.team] = "2";

            tempInfo[149, (int)fld.nummer] = "166";
            tempInfo[149, (int)fld.name] = "MOREAU Christophe";
            tempInfo[149, (int)fld.team] = "2";

            tempInfo[150, (int)fld.nummer] = "167";
            tempInfo[150, (int)fld.name] = "PERGET Mathieu";
            tempInfo[150, (int)fld.team] = "2";

            tempInfo[151, (int)fld.nummer] = "168";
            tempInfo[151, (int)fld.name] = "PLAZA MOLINA Ruben";
            tempInfo[151, (int)fld.team] = "2";

            tempInfo[152, (int)fld.nummer] = "169";
            tempInfo[152, (int)fld.name] = "ROJAS Jose Joaquin";
            tempInfo[152, (int)fld.team] = "2";

            // Block 17, rows 153 to 161: numbers 171 to 179, team code "3". Row 153 opens the
            // block because 153 = 9 × 17, and its number is 10 × 17 + 1 = 171.
            tempInfo[153, (int)fld.nummer] = "171";
            tempInfo[153, (int)fld.name] = "TAARAMAE Reine";
            tempInfo[153, (int)fld.team] = "3";

            tempInfo[154, (int)fld.nummer] = "172";
            tempInfo[154, (int)fld.name] = "AUGE Stéphane";
            tempInfo[154, (int)fld.team] = "3";

            tempInfo[155, (int)fld.nummer] = "173";
            tempInfo[155, (int)fld.name] = "DUMOULIN Samuel";
            tempInfo[155, (int)fld.team] = "3";

            tempInfo[156, (int)fld.nummer] = "174";
            tempInfo[156, (int)fld.name] = "EL FARES Julien";
            tempInfo[156, (int)fld.team] = "3";

            tempInfo[157, (int)fld.nummer] = "175";
            tempInfo[157, (int)fld.name] = "KERN Christophe";
            tempInfo[157, (int)fld.team] = "3";

            tempInfo[158, (int)fld.nummer] = "176";
            tempInfo[158, (int)fld.name] = "MINARD Sébastien";
            tempInfo[158, (int)fld.team] = "3";

            tempInfo[159, (int)fld.nummer] = "177";
            tempInfo[159, (int)fld.name] = "MOINARD Amaël";
            tempInfo[159, (int)fld.team] = "3";

            tempInfo[160, (int)fld.nummer] = "178";
            tempInfo[160, (int)fld.name] = "MONIER Damien";
            tempInfo[160, (int)fld.team] = "3";

            tempInfo[161, (int)fld.nummer] = "179";
            tempInfo[161, (int)fld.name] = "PAURIOL Rémi";
            tempInfo[161, (int)fld.team] = "3";

            // Block 18, rows 162 to 170: numbers 181 to 189, team code "4". The surname on row 162
            // also appears on row 144 in team "2"; only the number or the full name tells them
            // apart.
            tempInfo[162, (int)fld.nummer] = "181";
            tempInfo[162, (int)fld.name] = "SANCHEZ Samuel";
            tempInfo[162, (int)fld.team] = "4";

            tempInfo[163, (int)fld.nummer] = "182";
            tempInfo[163, (int)fld.name] = "ISASI Inaki";
            tempInfo[163, (int)fld.team] = "4";

            tempInfo[164, (int)fld.nummer] = "183";
            tempInfo[164, (int)fld.name] = "MARTINEZ Egoi";
            tempInfo[164, (int)fld.team] = "4";

            tempInfo[165, (int)fld.nummer] = "184";
            tempInfo[165, (int)fld.name] = "OROZ Juan José";
            tempInfo[165, (int)fld.team] = "4";

            tempInfo[166, (int)fld.nummer] = "185";
            tempInfo[166, (int)fld.name] = "PEREZ LEZAUN Alan";
            tempInfo[166, (int)fld.team] = "4";

            tempInfo[167, (int)fld.nummer] = "186";
            tempInfo[167, (int)fld.name] = "PEREZ MORENO Ruben";
            tempInfo[167, (int)fld.team] = "4";

            tempInfo[168, (int)fld.nummer] = "187";
            tempInfo[168, (int)fld.name] = "TXURRUKA Amets";
            tempInfo[168, (int)fld.team] = "4";

            tempInfo[169, (int)fld.nummer] = "188";
            tempInfo[169, (int)fld.name] = "VELASCO Ivan";
            tempInfo[169, (int)fld.team] = "4";

            tempInfo[170, (int)fld.nummer] = "189";
            tempInfo[170, (int)fld.name] = "VERDUGO Gorka";
            tempInfo[170, (int)fld.team] = "4";

            // Block 19, rows 171 to 179: numbers 191 to 199, team code "13". Row 179 holds "199".
            // The next block starts at 201, again skipping the multiple of ten.
            tempInfo[171, (int)fld.nummer] = "191";
            tempInfo[171, (int)fld.name] = "MENCHOV Denis";
            tempInfo[171, (int)fld.team] = "13";

            tempInfo[172, (int)fld.nummer] = "192";
            tempInfo[172, (int)fld.name] = "BOOM Lars";
            tempInfo[172, (int)fld.team] = "13";

            tempInfo[173, (int)fld.nummer] = "193";
            tempInfo[173, (int)fld.name] = "FREIRE Oscar";
            tempInfo[173, (int)fld.team] = "13";

            tempInfo[174, (int)fld.nummer] = "194";
            tempInfo[174, (int)fld.name] = "GARATE Juan Manuel";
            tempInfo[174, (int)fld.team] = "13";

            tempInfo[175, (int)fld.nummer] = "195";
            tempInfo[175, (int)fld.name] = "GESINK Robert";
            tempInfo[175, (int)fld.team] = "13";

            tempInfo[176, (int)fld.nummer] = "196";
            tempInfo[176, (int)fld.name] = "MOERENHOUT Koos";
            tempInfo[176, (int)fld.team] = "13";

            tempInfo[177, (int)fld.nummer] = "197";
            tempInfo[177, (int)fld.name] = "NIERMANN Grischa";
            tempInfo[177, (int)fld.team] = "13";

            tempInfo[178, (int)fld.nummer] = "198";
            tempInfo[178, (int)fld.name] = "TANKINK Bram";
            tempInfo[178, (int)fld.team] = "13";

            tempInfo[179, (int)fld.nummer] = "199";
            tempInfo[179, (int)fld.name] = "TJALLINGII Maarten";
            tempInfo[179, (int)fld.team] = "13";

            // Block 20, rows 180 to 188: numbers 201 to 209, team code "9". Row 180 = 9 × 20, so
            // its number is 10 × 20 + 1 = 201. The numbers never pass 219, so three digits are
            // enough for every row in this table.
            tempInfo[180, (int)fld.nummer] = "201";
            tempInfo[180, (int)fld.name] = "CUNEGO Damiano";
            tempInfo[180, (int)fld.team] = "9";

            tempInfo[181, (int)fld.nummer] = "202";
            tempInfo[181, (int)fld.name] = "BOLE Grega";
            tempInfo[181, (int)fld.team] = "9";

            tempInfo[182, (int)fld.nummer] = "203";
            tempInfo[182, (int)fld.name] = "DA DALTO Mauro";
            tempInfo[182, (int)fld.team] = "9";

            tempInfo[183, (int)fld.nummer] = "204";
            tempInfo[183, (int)fld.name] = "GAVAZZI Francesco";
            tempInfo[183, (int)fld.team] = "9";

            tempInfo[184, (int)fld.nummer] = "205";
            tempInfo[184, (int)fld.name] = "HONDO Danilo";
            tempInfo[184, (int)fld.team] = "9";

            tempInfo[185, (int)fld.nummer] = "206";
            tempInfo[185, (int)fld.name] = "LORENZETTO Mirco";
            tempInfo[185, (int)fld.team] = "9";

            tempInfo[186, (int)fld.nummer] = "207";
            tempInfo[186, (int)fld.name] = "MALORI Adriano";
            tempInfo[186, (int)fld.team] = "9";

            tempInfo[187, (int)fld.nummer] = "208";
            tempInfo[187, (int)fld.name] = "PETACCHI Alessandro";
            tempInfo[187, (int)fld.team] = "9";

            tempInfo[188, (int)fld.nummer] = "209";
            tempInfo[188, (int)fld.name] = "SPILAK Simon";
            tempInfo[188, (int)fld.team] = "9";

            // Block 21, rows 189 to 197: numbers 211 to 219, team code "6". Row 197 is the last
            // index that cNR_OF_DRIVERS = 198 allows. One more row would throw
            // IndexOutOfRangeException unless the constant grows with it.
            tempInfo[189, (int)fld.nummer] = "211";
            tempInfo[189, (int)fld.name] = "CAPECCHI Eros";
            tempInfo[189, (int)fld.team] = "6";

            tempInfo[190, (int)fld.nummer] = "212";
            tempInfo[190, (int)fld.name] = "BENITEZ José-Alberto";
            tempInfo[190, (int)fld.team] = "6";

            tempInfo[191, (int)fld.nummer] = "213";
            tempInfo[191, (int)fld.name] = "CARDOSO Manuel";
            tempInfo[191, (int)fld.team] = "6";

            tempInfo[192, (int)fld.nummer] = "214";
            tempInfo[192, (int)fld.name] = "DURAN AROCA Arkaitz";
            tempInfo[192, (int)fld.team] = "6";

            tempInfo[193, (int)fld.nummer] = "215";
            tempInfo[193, (int)fld.name] = "EIBEGGER Markus";
            tempInfo[193, (int)fld.team] = "6";

            tempInfo[194, (int)fld.nummer] = "216";
            tempInfo[194, (int)fld.name] = "FELLINE Fabio";
            tempInfo[194, (int)fld.team] = "6";

            tempInfo[195, (int)fld.nummer] = "217";
            tempInfo[195, (int)fld.name] = "MAYOZ Iban";
            tempInfo[195, (int)fld.team] = "6";

            tempInfo[196, (int)fld.nummer] = "218";
            tempInfo[196, (int)fld.name] = "PEREZ ARRIETA Aitor";
            tempInfo[196, (int)fld.team] = "6";

            tempInfo[197, (int)fld.nummer] = "219";
            tempInfo[197, (int)fld.name] = "VALLS FERRI Rafae";
            tempInfo[197, (int)fld.team] = "6";

            // info stays null until this point, so it is never seen half filled. All three cells
            // of each of the 198 rows are set before the array is published.
            info = tempInfo;
        }

        /// <summary>
        /// The values 0, 1 and 2 are used directly as column indices in tempInfo and info.
        /// Reordering or inserting members changes which column each name refers to, and a new
        /// member also needs the array width of 3 raised.
        /// </summary>
        public enum fld : int
        {
            nummer = 0
            , name
            , team
        }
    }
}
