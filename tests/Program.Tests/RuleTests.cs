/*
 * These tests check the program's fixed data and rules against the shared Common instance and a
 * shown MainForm. They cover resource strings, the stage table and its texts, language choice,
 * settings stored in the registry, bounds on list selection, limits on scrolling, and label
 * truncation. xUnit builds a new instance for each test, and the AppTest constructor resets the
 * language to English and the sensitivity to 0, so a test may change these shared settings. The UI
 * tests work through TestForm's Key, Choose, Drag and Row, which call the form's own handlers.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The rules the jobs rest on: the race data and its texts, the language fallbacks, saved
    /// settings, list selection and scrolling limits.
    /// </summary>
    public class RuleTests : AppTest
    {
        [Fact]
        public void EveryResourceKeyHasAValue()
        {
            // Resources exposes its strings as non-public static properties, so reflection finds
            // them all.
            PropertyInfo[] keys = typeof(Program.Properties.Resources).GetProperties(BindingFlags.NonPublic | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
            // The count is fixed, so adding or removing a string fails this test until the number
            // is updated.
            Assert.Equal(183, keys.Length);
            // GetValue(null) works because the properties are static.
            Assert.All(keys, p => Assert.NotNull(p.GetValue(null)));
        }

        [Fact]
        public void EveryStageHasItsTextsInEveryLanguageAndItsRoute()
        {
            EtappeData data = Common.Instance.EtappeData;
            // Rows 0 to 22 make up the table, and only rows 9 and 18 have "R" in column 0.
            Assert.Equal(new[] { 9, 18 }, Enumerable.Range(0, 23).Where(row => data.info[row, 0] == "R"));
            foreach (string lang in new[] { "en", "de", "es", "fr", "nl", "pt" })
            {
                Common.Instance.Language.setLanguage(lang);
                for (int row = 0; row < 23; row++)
                    Assert.NotNull(Common.Instance.Language.getString(data.info[row, 1]));
            }
            // Stages are numbered 1 to 23 while table rows run 0 to 22; painting each panel only
            // checks that nothing throws.
            for (int stage = 1; stage <= 23; stage++)
                new EtappePrixScrollPanel(stage).Paint(Common.Instance.PaintGraphics);
        }

        [Fact]
        public void SetLanguage_KeepsTheFirstTwoLettersOfAKnownLanguageElseEnglish()
        {
            Language language = new Language("de-AT");
            Assert.Equal("de", language.strLanguage);
            Assert.Equal("Zurück", language.getString("strBack"));
            // Each of these falls back to English, so matching is case-sensitive and needs a known
            // code.
            foreach (string other in new[] { "it", "x", "DE" })
            {
                language.setLanguage(other);
                Assert.Equal("en", language.strLanguage);
            }
            // An unknown key gives null rather than throwing.
            Assert.Null(language.getString("strNoSuchKey"));

            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            // An empty argument makes setLanguage take the thread's UI culture, which is restored
            // afterwards so later tests are unaffected.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
            try
            {
                language.setLanguage("");
                Assert.Equal("fr", language.strLanguage);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void Config_RoundTripsAndFallsBackWhenAbsentOrNotANumber()
        {
            // A fresh GUID key means no saved values, so both loads return their defaults.
            Config config = new Config("Software\\Tests\\" + Guid.NewGuid() + "\\");
            Assert.Equal("", config.LoadLanguage());
            Assert.Equal(0, config.LoadUISensitivity());

            config.SaveLanguage("nl");
            config.SaveUISencitivity(-1);
            Assert.Equal("nl", config.LoadLanguage());
            Assert.Equal(-1, config.LoadUISensitivity());

            // A text value where a number belongs loads as 0.
            Registry.LocalMachine.CreateSubKey(config.strBaseKey).SetValue("UISensitivity", "high");
            Assert.Equal(0, config.LoadUISensitivity());
        }

        [Fact]
        public void Selection_StaysWithinTheRowsAndLineMinusOneChoosesNothing()
        {
            using (TestForm form = new TestForm())
            {
                form.Choose(0);
                EtappeListDialogList etappes = (EtappeListDialogList)form.TopDialog;
                int chosen = 0;
                etappes.Selected += (sender, e) => chosen++;

                // Up from the start leaves no line selected, and Enter with line -1 raises no
                // Selected event.
                form.Key(Keys.Up);
                form.Key(Keys.Enter);
                Assert.Equal(-1, etappes.SelectedLine);
                Assert.Equal(0, chosen);

                form.Key(Keys.Down);
                // Down then Up ends at 0, not -1.
                form.Key(Keys.Up);
                Assert.Equal(0, etappes.SelectedLine);

                // Thirty presses are more than the rows, so selection stops at 22, the last row.
                for (int i = 0; i < 30; i++) form.Key(Keys.Down);
                Assert.Equal(22, etappes.SelectedLine);
                // With height 200 and item height 20, the limit is 200 - 460 = -260, which puts
                // the last row at the bottom edge.
                Assert.Equal(etappes.scrollList.Rectangle.Height - 23 * etappes.scrollList.ListItemHeight, etappes.scrollList.ScrollTop);

                etappes.scrollList.SelectedLine = 0;
                Assert.Equal(0, etappes.scrollList.ScrollTop);
            }
        }

        [Fact]
        public void Scrolling_StopsAtTheTopAndAtTheBottom()
        {
            using (TestForm form = new TestForm())
            {
                form.Choose(3);
                UI.ScrollList riders = ((Drivers)form.TopDialog).scrollList;
                // ScrollTop is never below this value.
                int bottom = riders.Rectangle.Height - riders.ScrollHeight;

                // A downward drag at the top leaves ScrollTop at 0.
                form.Drag(form.Row(1), form.Row(1) + new Size(0, 150));
                Assert.Equal(0, riders.ScrollTop);

                riders.ScrollTop = bottom + 50;
                // An upward drag would reach bottom - 100; it is clamped to bottom.
                form.Drag(form.Row(180), form.Row(180) - new Size(0, 150));
                Assert.Equal(bottom, riders.ScrollTop);
                form.Refresh();
                Assert.Equal(bottom, riders.ScrollTop);

                // Left returns to the menu list so Choose(1) can open the map.
                form.Key(Keys.Left);
                form.Choose(1);
                UI.ScrollPanel map = ((Map)form.TopDialog).detailScrollPanel;
                form.Key(Keys.Up);
                Assert.Equal(0, map.ScrollTop);
                for (int i = 0; i < 20; i++) form.Key(Keys.Down);
                Assert.Equal(map.Rectangle.Height - map.ScrollHeight, map.ScrollTop);
            }
        }

        [Fact]
        public void TruncateOneLine_CutsALongLabelToFitWithAnEllipsis()
        {
            Graphics g = Common.Instance.PaintGraphics;
            Font font = Common.Instance.Font;
            Assert.Equal("Pau", Common.Instance.TruncateOneLine(g, "Pau", font, 200));
            string cut = Common.Instance.TruncateOneLine(g, "Longjumeau > Paris Champs-Élysées", font, 100);
            Assert.EndsWith("...", cut);
            // The width is measured with the ellipsis included.
            Assert.True(g.MeasureString(cut, font).Width <= 100);
        }
    }
}
