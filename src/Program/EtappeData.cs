/*
 * Holds a fixed table of the race's stages, one row per day including rest days, and picks today's
 * row from the system clock. The constructor fills a local cNR_OF_ETAPPES x 5 string array and
 * then stores it in info, which the stage screens read by zero-based row. NextEtappe maps the
 * current day onto a row index or returns -1 outside the race days.
 */
using System;

namespace Program
{
    public class EtappeData
    {
        // Contains the info for all etappes
        public const int cNR_OF_ETAPPES = 23;
        /// <summary>
        /// Columns follow the order of fld: 0 stage code ("P", a number or "R"), 1 a language key
        /// for the type, 2 the date text, 3 the route name, 4 the length text, empty on rest rows.
        /// </summary>
        public string[,] info;

        /// <summary>
        /// Names the five info columns in order; the code shown indexes them with literal numbers
        /// instead.
        /// </summary>
        public enum fld : int
        {
            stage, type, date, name, length
        }

        /// <summary>
        /// Returns a zero-based row index: day 3 of the month gives 0, the first row, and day 25
        /// gives 22, the last row, so each day in the window maps to its own row, rest days
        /// included.
        /// </summary>
        public int NextEtappe()
        {
            DateTime now = DateTime.Now;

            // Only for the Tour 2010!
            if( (now.Year == 2010) && (now.Month == 7 ) && ( now.Day > 2 ) && (now.Day < 26) )
                return now.Day - 3;

            // -1 on any other day, meaning there is no row for today.
            return -1;
        }
 
        /// <summary>
        /// The local array shadows the field until the last line assigns it, so info stays null
        /// while the rows are filled.
        /// </summary>
        public EtappeData() 
        {
            // Create a two-dimensional buffer to store al info about the ETAPPES
            string[,] info = new String[cNR_OF_ETAPPES, 5];

            info[0,0] = "P"; info[0,1] = "strProlog"; info[0,2] = "3-7-2010"; info[0,3] = "Rotterdam > Rotterdam"; info[0,4] = "8.9 km";
            info[1,0] = "1"; info[1,1] = "strPlain"; info[1,2] = "4-7-2010"; info[1,3] = "Rotterdam > Bruxelles"; info[1,4] = "223.5 km";
            info[2,0] = "2"; info[2,1] = "strHilly"; info[2,2] = "5-7-2010"; info[2,3] = "Bruxelles > Spa"; info[2,4] = "201 km";
            info[3,0] = "3"; info[3,1] = "strPlain"; info[3,2] = "6-7-2010"; info[3,3] = "Wanze > Arenberg P.du Hainaut"; info[3,4] = "213 km";
            info[4,0] = "4"; info[4,1] = "strPlain"; info[4,2] = "7-7-2010"; info[4,3] = "Cambrai > Reims"; info[4,4] = "153.5 km";
            info[5,0] = "5"; info[5,1] = "strPlain"; info[5,2] = "8-7-2010"; info[5,3] = "Épernay > Montargis"; info[5,4] = "187.5 km";
            info[6,0] = "6"; info[6,1] = "strPlain"; info[6,2] = "9-7-2010"; info[6,3] = "Montargis > Gueugnon"; info[6,4] = " 227.5 km";
            info[7,0] = "7"; info[7,1] = "strMediumMountains"; info[7,2] = "10-7-2010"; info[7,3] = "Tournus > St. des Rousses"; info[7,4] = "165.5 km";
            info[8,0] = "8"; info[8,1] = "strHighMountains"; info[8,2] = "11-7-2010"; info[8,3] = "St des Rousses > Morzine-Avoriaz"; info[8,4] = "189 km";
            // Rest rows use "R" as stage code and an empty length, which the detail panel checks
            // to skip the image and the length line.
            info[9,0] = "R"; info[9,1] = "strRestDay"; info[9,2] = "12-7-2010"; info[9,3] = "Morzine-Avoriaz"; info[9,4] = "";
            info[10,0] = "9"; info[10,1] = "strHighMountains"; info[10,2] = "13-7-2010"; info[10,3] = "Morzine-Avoriaz > de-Maurienne"; info[10,4] = "204.5 km";
            info[11,0] = "10"; info[11,1] = "strMediumMountains"; info[11,2] = "14-7-2010"; info[11,3] = "Chambéry > Gap"; info[11,4] = "179 km";
            info[12,0] = "11"; info[12,1] = "strPlain"; info[12,2] = "15-7-2010"; info[12,3] = "Sisteron > Bourg-lès-Valence"; info[12,4] = "184.5 km";
            info[13,0] = "12"; info[13,1] = "strHilly"; info[13,2] = "16-7-2010"; info[13,3] = "Bourg-de-Péage > Mende"; info[13,4] = "210.5 km";
            info[14,0] = "13"; info[14,1] = "strPlain"; info[14,2] = "17-7-2010"; info[14,3] = "Rodez > Revel"; info[14,4] = "196 km";
            info[15,0] = "14"; info[15,1] = "strHighMountains"; info[15,2] = "18-7-2010"; info[15,3] = "Revel > Ax 3 Domaines"; info[15,4] = "184.5 km";
            info[16,0] = "15"; info[16,1] = "strHighMountains"; info[16,2] = "19-7-2010"; info[16,3] = "Pamiers > Bagnères-de-Luchon"; info[16,4] = "187.5 km";
            info[17,0] = "16"; info[17,1] = "strHighMountains"; info[17,2] = "20-7-2010"; info[17,3] = "Bagnères-de-Luchon > Pau"; info[17,4] = "199.5 km";
            info[18,0] = "R"; info[18,1] = "strRestDay"; info[18,2] = "21-7-2010"; info[18,3] = "Pau"; info[18,4] = "";
            info[19,0] = "17"; info[19,1] = "strHighMountains"; info[19,2] = "22-7-2010"; info[19,3] = "Pau > Col du Tourmalet"; info[19,4] = "174 km";
            info[20,0] = "18"; info[20,1] = "strPlain"; info[20,2] = "23-7-2010"; info[20,3] = "Salies-de-Béarn > Bordeaux"; info[20,4] = "198 km";
            info[21,0] = "19"; info[21,1] = "strIndividualTimeTrial"; info[21,2] = "24-7-2010"; info[21,3] = "Bordeaux > Pauillac"; info[21,4] = "52 km";
            info[22,0] = "20"; info[22,1] = "strPlain"; info[22,2] = "25-7-2010"; info[22,3] = "Longjumeau > Paris Champs-Élysées"; info[22,4] = "102.5 km";
            
            // Save to the local info var        
            this.info = info;
		}
    }
}
