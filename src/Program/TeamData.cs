/*
 * Holds a fixed table of team rows, one row per team with five text columns, built in the
 * constructor and read by row index and column enum.
 */
using System;

namespace Program
{
    public class TeamData
    {
        /// <summary>
        /// Column indexes into info, cast to int when indexing, as in info[row, (int)fld.team].
        /// Their order must match the column order of each row in the initializer.
        /// </summary>
        public enum fld { 
            team,	manager,	sportingmanager,	code,	flag,
        }

        /// <summary>
        /// Row count of info. The initializer must supply exactly this many rows of five values or
        /// the code does not compile, and Teams loops from 0 to this value minus one.
        /// </summary>
        public const int cNR_OF_TEAMS = 22;
        public string[,] info;

        public TeamData() {
                // The flag column holds the name of an embedded image that Teams passes to
                // Common.LoadBitmap; each new TeamData builds its own copy of the table.
                string[,] _info = new String[cNR_OF_TEAMS, 5] { 
            { "AG2R-LA MONDIALE", "Vincent Lavenu", "LAVENU Vincent", "ALM", "f26" },
            { "ASTANA", "Yvon Sanquer", "MARTINELLI Giuseppe", "AST", "f34" },
            { "CAISSE D’EPARGNE", "Eusebio Unzue", "LEDANOIS Yvon", "GCE", "f5" },
            { "COFIDIS, LE CREDIT EN LIGNE", "Éric Boyer", "VAN LONDERSELE Francis", "COF", "f26" },
            { "EUSKALTEL-EUSKADI", "Igor Gonzalez de Galdeano", "GONZALEZ GALDEANO Igor", "EUS", "f5" },
            { "FRANCAISE DES JEUX", "Marc Madiot", "BRICAUD Thierry", "FDJ", "f26" },
            { "FOOTON-SERVETTO", "Mauro Gianetti", "FERNANDEZ José Antonio", "FTS", "f5" },
            { "GARMIN-TRANSITIONS", "Jonathan Vaughters", "WHITE Matthew", "GRM", "f28" },
            { "KATUSHA TEAM", "Andreï Tchmil", "PARSANI Serge", "KAT", "f21" },
            { "LAMPRE", "Giuseppe Saronni", "PIOVANI Maurizio", "LAM", "f14" },
            { "LIQUIGAS - DOIMO", "Roberto Amadio", "ZANATTA Stefano", "LIQ", "f14" },
            { "OMEGA PHARMA – LOTTO", "Marc Sergeant", "FRISON Herman", "SIL", "f13" },
            { "QUICK STEP", "Patrick Lefévère", "PEETERS Wilfried", "QST", "f13" },
            { "RABOBANK", "Erik Breukink", "VAN HOUWELINGEN Adri", "RAB", "f30" },
            { "TEAM HTC–COLUMBIA", "Bob Stapleton", "HOLM Brian", "THR", "f28" },
            { "TEAM MILRAM", "Marlies Liebregts-Van Gerwen", "GRABSCH Ralf", "MRM", "f11" },
            { "TEAM RADIOSHACK", "Johan Bruyneel", "BRUYNEEL Johan", "RSH", "f28" },
            { "TEAM SAXO BANK", "Bjarne Riis", "SCHMIDT Torsten", "SAX", "f33" },
            { "TEAM SKY", "David Brailsford", "YATES Sean", "SKY", "f10" },
            { "BBOX BOUYGUES TELECOM", "Jean-René Bernaudeau", "ROUS Didier", "BBO", "f26" },
            { "BMC RACINGTEAM", "John Lelangue", "LELANGUE John", "BMC", "f28" },
            { "CERVÉLO TEST TEAM", "Joop Alberda", "VAN POPPEL Jean-Paul", "CTT", "f22" }
        };
    info = _info;
  }
  }
}
