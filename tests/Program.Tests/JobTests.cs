/*
 * Runs each user job against the real form and checks what the screen then shows, using TestForm's
 * Choose, Key, Drag, Refresh and Field helpers. The in-process tests run outside the race, as the
 * last test asserts. So the main menu has no today's-stage entry and menu row 0 is Stages. One
 * test instead starts the built program as its own process under faketime with a fixed clock,
 * drives its window with xdotool and polls its title through WaitFor.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// One test a job, run as a user runs it: the real MainForm, its keys, pointer and soft keys.
    /// </summary>
    public class JobTests : AppTest
    {
        [Fact]
        public void Start_ShowsTheMainMenu()
        {
            using (TestForm form = new TestForm())
            {
                Assert.IsType<MainDialog>(form.TopDialog);
                Assert.Equal("Le Tour 2010", form.Text);
                Assert.Equal("Exit", form.LeftKey);
                Assert.Equal("About", form.RightKey);
                // Six entries and no today's-stage entry, the menu as it is built outside the
                // race.
                Assert.Equal(new[] { typeof(MainDialogEtappesItem), typeof(MainDialogMapItem), typeof(MainDialogTeamsItem),
                    typeof(MainDialogDriversItem), typeof(MainDialogSettingItem), typeof(MainDialogAboutItem) },
                    ((MainDialog)form.TopDialog).scrollList.ListItems.Select(i => i.GetType()));
                // A repaint of the form, so a failure while painting the menu also fails the test.
                form.Refresh();
            }
        }

        [Fact]
        public void Stages_ListTheRaceAndOpenAStageOrARestDay()
        {
            using (TestForm form = new TestForm())
            {
                // Row 0 is Stages here because today's stage is not offered.
                form.Choose(0);
                EtappeListDialogList etappes = Assert.IsType<EtappeListDialogList>(form.TopDialog);
                Assert.Equal(23, etappes.scrollList.ListItems.Count);
                Assert.Equal("Back", form.LeftKey);

                // The stage dialog's SelectedLine is the row plus one, the same +1 that
                // MainDialogNextEtappeItem applies to NextEtappe.
                form.Choose(7);
                Etappe etappe = Assert.IsType<Etappe>(form.TopDialog);
                Assert.Equal(8, etappe.SelectedLine);
                Assert.Equal("7. Tournus > St. des Rousses", form.Text);
                string info = TestForm.Field<string>(etappe.detailScrollPanel, "strInfo");
                Assert.Equal("Date: 10-7-2010\r\nLength: 165.5 km\r\nType: Medium mountains", info);
                Assert.NotNull(TestForm.Field<Bitmap>(etappe.detailScrollPanel, "image"));
                form.Refresh();

                // Back returns to the stage list, where row 9 is a rest day, whose info has no
                // length line.
                form.Key(Keys.Back);
                form.Choose(9);
                Assert.Equal("R. Morzine-Avoriaz", form.Text);
                Assert.Equal("Date: 12-7-2010\r\nType: Rest day", TestForm.Field<string>(((Etappe)form.TopDialog).detailScrollPanel, "strInfo"));
                form.Refresh();
            }
        }

        [Fact]
        public void Map_ShowsTheRouteNotesBelowTheMap()
        {
            using (TestForm form = new TestForm())
            {
                form.Choose(1);
                Map map = Assert.IsType<Map>(form.TopDialog);
                Assert.Equal("Map Le Tour 2010", form.Text);
                Assert.StartsWith("The race starts on 3 July 2010", TestForm.Field<string>(map.detailScrollPanel, "strInfo"));
                form.Refresh();
            }
        }

        [Fact]
        public void Teams_ListEveryTeamWithItsFlagAndOpenOne()
        {
            using (TestForm form = new TestForm())
            {
                form.Choose(2);
                Teams teams = Assert.IsType<Teams>(form.TopDialog);
                Assert.Equal(22, teams.scrollList.ListItems.Count);
                // Each of the 22 team rows has to hold its flag bitmap.
                Assert.All(teams.scrollList.ListItems, item => Assert.NotNull(TestForm.Field<Bitmap>(item, "image")));
                form.Refresh();

                form.Choose(1);
                Team team = Assert.IsType<Team>(form.TopDialog);
                Assert.Equal("ASTANA", form.Text);
                Assert.Equal("Manager: Yvon Sanquer\r\n\r\nSporting Manager: MARTINELLI Giuseppe\r\n\r\nCode: AST\r\n\r\n",
                    TestForm.Field<string>(team.detailScrollPanel, "strInfo"));
                form.Refresh();
            }
        }

        [Fact]
        public void Riders_ListEveryRiderWithItsTeam()
        {
            using (TestForm form = new TestForm())
            {
                form.Choose(3);
                Drivers drivers = Assert.IsType<Drivers>(form.TopDialog);
                Assert.Equal(198, drivers.scrollList.ListItems.Count);
                Assert.Equal("001 CONTADOR Alberto", TestForm.Field<string>(drivers.scrollList.ListItems[0], "strDriver"));
                Assert.Equal("Team: ASTANA", TestForm.Field<string>(drivers.scrollList.ListItems[0], "strTeam"));
                // Rows spread over the list, down to the last one, check that each rider's team
                // follows the right team block.
                Assert.Equal("Team: GARMIN-TRANSITIONS", TestForm.Field<string>(drivers.scrollList.ListItems[45], "strTeam"));
                Assert.Equal("Team: KATUSHA TEAM", TestForm.Field<string>(drivers.scrollList.ListItems[63], "strTeam"));
                Assert.Equal("Team: FOOTON-SERVETTO", TestForm.Field<string>(drivers.scrollList.ListItems[197], "strTeam"));
                form.Refresh();
            }
        }

        [Fact]
        public void About_OpensFromTheSoftKeyAndOffersTheWebSite()
        {
            using (TestForm form = new TestForm())
            {
                form.Menu.MenuItems[1].PerformClick();
                About about = Assert.IsType<About>(form.TopDialog);
                Assert.Equal("About LeTour 2010 Mobile", form.Text);
                Assert.Equal("WWW", form.RightKey);
                // The WWW soft key is checked by the method name and target it is bound to,
                // without running it.
                Assert.Equal("navigateToSite", about.RightMenuAction.Method.Name);
                Assert.Same(form, about.RightMenuAction.Target);
                form.Refresh();
            }
        }

        [Fact]
        public void Language_SwitchesEveryTextAndIsLoadedAtTheNextStart()
        {
            using (TestForm form = new TestForm())
            {
                form.Choose(4);
                // Settings row 0 opens the language list; the row 0 chosen next is the language
                // the asserts below read as German.
                form.Choose(0);
                Assert.Equal("Select language", form.Text);
                form.Choose(0);

                Assert.IsType<Settings>(form.TopDialog);
                Assert.Equal("Zurück", form.LeftKey);
                // The title follows the new language only after a paint, so the form is repainted
                // before its text is read.
                form.Refresh();
                Assert.Equal("Einstellungen", form.Text);
                Assert.Equal("Sprache", Common.Instance.Language.getString("strLanguage"));

                // Back returns to the menu, whose soft keys are translated again as it comes on
                // top.
                form.Key(Keys.Back);
                Assert.Equal("Beenden", form.LeftKey);
                Assert.Equal("Über", form.RightKey);
                // The choice is saved under the program's config key, and a fresh start loads it
                // again.
                Assert.Equal("de", new Config("Software\\TaldeTo\\LT2010\\").LoadLanguage());
                Assert.Equal("de", NewStart().Language.strLanguage);
            }
        }

        [Fact]
        public void Sensitivity_IsSavedLoadedAndSetsHowFarATapMayMove()
        {
            using (TestForm form = new TestForm())
            {
                form.Choose(4);
                form.Choose(1);
                // The sensitivity list opens on row 1. The asserts after each choice show that
                // rows 0, 1 and 2 set -1, 0 and 1.
                Assert.Equal(1, ((UI.DialogList)form.TopDialog).SelectedLine);
                form.Choose(2);
                Assert.Equal(1, Common.Instance.UISensitivity);
                Assert.Equal(1, NewStart().UISensitivity);

                // High: a press that moves 6 pixels is no tap.
                Settings settings = Assert.IsType<Settings>(form.TopDialog);
                // At factor 1, high sensitivity gives a tap distance of (8 - 4) = 4 pixels, so a
                // 6-pixel move becomes a drag and opens nothing.
                form.Drag(form.Row(0), form.Row(0) + new Size(0, 6));
                Assert.Same(settings, form.TopDialog);

                form.Choose(1);
                form.Choose(0);
                Assert.Equal(-1, Common.Instance.UISensitivity);
                Assert.Equal(-1, NewStart().UISensitivity);

                // Low: the same press is a tap, and opens the language list.
                form.Drag(form.Row(0), form.Row(0) + new Size(0, 6));
                // Low sensitivity gives (8 + 4) = 12 pixels at factor 1, and 6 is within that.
                Assert.IsType<SettingDialogLanguage>(form.TopDialog);
            }
        }

        [Fact]
        public void MovingAround_KeysSoftKeysTapDragFlickSwipeSlideAndResize()
        {
            using (TestForm form = new TestForm())
            {
                // A tap opens the row, and the new screen slides in from the right.
                form.Drag(form.Row(2), form.Row(2));
                Teams teams = Assert.IsType<Teams>(form.TopDialog);
                // animationLeft starts one client width to the right and has reached 0 after five
                // repaints.
                Assert.Equal(Common.Instance.ClientRectangle.Width, TestForm.Field<int>(form, "animationLeft"));
                for (int i = 0; i < 5; i++) form.Refresh();
                Assert.Equal(0, TestForm.Field<int>(form, "animationLeft"));

                // A drag moves the rows with the pointer; the flick then goes on by itself.
                form.Drag(form.Row(5), form.Row(5) - new Size(0, 100));
                // A drag of 100 pixels up from ScrollTop 0 gives -100, and the 22 rows are tall
                // enough that the clamp leaves it there.
                Assert.Equal(-100, teams.scrollList.ScrollTop);
                Assert.Same(teams, form.TopDialog);
                // The repaint runs DoAutomaticMotion with the speed of the last move, which is
                // upward, so the rows keep going.
                form.Refresh();
                Assert.True(teams.scrollList.ScrollTop < -100);

                // Enter opens the selected row; Down and Up scroll a panel; Left goes back.
                form.Choose(0);
                Team team = Assert.IsType<Team>(form.TopDialog);
                form.Key(Keys.Down);
                // Down scrolls the detail panel to a negative ScrollTop, and Up brings it back to
                // 0.
                Assert.True(team.detailScrollPanel.ScrollTop < 0);
                form.Key(Keys.Up);
                Assert.Equal(0, team.detailScrollPanel.ScrollTop);
                form.Key(Keys.Left);
                Assert.Same(teams, form.TopDialog);

                // A resize reaches every dialog on the stack.
                form.Stack.ForEach(d => d.Resize(Rectangle.Empty));
                form.Width += 10;
                Assert.All(form.Stack, d => Assert.Equal(Common.Instance.ClientRectangle, d.Rectangle));
                // The list inside Teams follows through DialogList.Resize.
                Assert.Equal(Common.Instance.ClientRectangle.Width, teams.scrollList.Rectangle.Width);

                // A swipe to the right goes back, and so does the Back soft key.
                form.Drag(new Point(20, 100), new Point(220, 100));
                // The 200-pixel move right with no vertical move passes the swipe limit of 5 × 8 =
                // 40 at default sensitivity and factor 1. HorizontalGesture is then -1 and
                // ScrollList goes back.
                Assert.IsType<MainDialog>(form.TopDialog);
                // A slide back starts one width to the left, the opposite side from a slide in.
                Assert.Equal(-Common.Instance.ClientRectangle.Width, TestForm.Field<int>(form, "animationLeft"));
                // Row 0 opens Stages, then the left soft key goes back to the menu.
                form.Choose(0);
                form.Menu.MenuItems[0].PerformClick();
                Assert.IsType<MainDialog>(form.TopDialog);
            }
        }

        [Fact]
        public void TodaysStage_DuringTheRace_IsOfferedAndSelected()
        {
            // The program itself, started on 10 July 2010 through faketime and driven by xdotool.
            ProcessStartInfo start = new ProcessStartInfo("faketime", "\"2010-07-10 12:00:00\" mono \"" + typeof(MainForm).Assembly.Location + "\"");
            // The assembly runs under mono inside faketime, so only the started program sees the
            // fixed clock.
            start.UseShellExecute = false;
            // Under faketime this leaves the monotonic clock unfaked, so time measured by it still
            // passes normally.
            start.EnvironmentVariables["FAKETIME_DONT_FAKE_MONOTONIC"] = "1";
            // A fresh, empty registry location for Mono, so settings saved by other tests or
            // earlier runs are not read and the titles waited for below match.
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            using (Process app = Process.Start(start))
            {
                // The window is found by its exact title; an empty answer after ten seconds means
                // the program never showed it.
                string window = WaitFor("search --name \"^Le Tour 2010$\"", found => found != "");
                Assert.NotEqual("", window);
                try
                {
                    // The first entry is today's stage.
                    Xdotool("key --window " + window + " Down Return");
                    // SelectedLine starts at -1, so Down selects row 0, today's stage, and Return
                    // opens it.
                    Assert.Equal("7. Tournus > St. des Rousses", WaitFor("getwindowname " + window, title => title == "7. Tournus > St. des Rousses"));

                    // Back, then Stages: Enter opens the row that the list starts on.
                    Xdotool("key --window " + window + " BackSpace Down Return");
                    // The menu still has row 0 selected, so Down moves to row 1, which is Stages
                    // when today's stage is offered.
                    Assert.Equal("Stages Le Tour 2010", WaitFor("getwindowname " + window, title => title == "Stages Le Tour 2010"));
                    // No Down comes before this Return: the stage list opens with today's stage
                    // already selected.
                    Xdotool("key --window " + window + " Return");
                    Assert.Equal("7. Tournus > St. des Rousses", WaitFor("getwindowname " + window, title => title == "7. Tournus > St. des Rousses"));
                }
                finally
                {
                    // In finally, so the program is closed even when a wait fails, and it is then
                    // given ten seconds to exit.
                    Xdotool("windowkill " + window);
                    app.WaitForExit(10000);
                }
            }
        }

        private static string Xdotool(string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("xdotool", arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process xdotool = Process.Start(start))
            {
                // All output is read before WaitForExit, so a full pipe cannot block xdotool while
                // the test waits on it.
                string output = xdotool.StandardOutput.ReadToEnd();
                xdotool.WaitForExit();
                // Trim drops the trailing newline, so a window id or title compares equal to plain
                // text.
                return output.Trim();
            }
        }

        /// <summary>
        /// What xdotool answers once done accepts it, or after ten seconds.
        /// </summary>
        private static string WaitFor(string arguments, Func<string, bool> done)
        {
            string output = "";
            // done is checked before each try, and 50 tries of 200 ms make the ten seconds. If
            // done accepts the empty start value, xdotool never runs.
            for (int i = 0; i < 50 && !done(output); i++)
            {
                Thread.Sleep(200);
                output = Xdotool(arguments);
            }
            // The last answer is returned even if never accepted, so the caller's assert shows
            // what was actually seen.
            return output;
        }

        [Fact]
        public void TodaysStage_OutsideTheRace_IsNeitherOfferedNorSelected()
        {
            // The other in-process tests rely on this: outside the race the menu has no
            // today's-stage entry.
            Assert.Equal(-1, Common.Instance.EtappeData.NextEtappe());
            using (TestForm form = new TestForm())
            {
                form.Choose(0);
                EtappeListDialogList etappes = Assert.IsType<EtappeListDialogList>(form.TopDialog);
                // No row is preselected, so Enter with nothing selected opens nothing.
                Assert.Equal(-1, etappes.SelectedLine);
                form.Key(Keys.Enter);
                Assert.Same(etappes, form.TopDialog);
            }
        }
    }
}
