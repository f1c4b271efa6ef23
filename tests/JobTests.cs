/*
 * Drives the real forms in this process against the backend the fixture starts. Each test shows a
 * form, clicks its buttons through PerformClick and pumps messages with WaitFor until the async
 * handlers have filled the grid or closed the dialog. Controls are reached by their designer names
 * through Find, so renaming a control in a designer file breaks these tests. Parallel runs are
 * turned off because the tests share one backend on one port and the application's open forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using winforms_swapzone.Dtos;
using winforms_swapzone.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace winforms_swapzone.Tests
{
    /// <summary>
    /// One test a job, through the program's forms against the backend stand-in and its data.
    /// </summary>
    public class JobTests : IClassFixture<BackendFixture>
    {
        /// <summary>
        /// The pages the tests expect, ordered by id: ids 1 to 10 on page one and 11 to 15 on page
        /// two, the last of two pages, as the other asserts check.
        /// </summary>
        private static readonly int[] FirstPage = Enumerable.Range(1, 10).ToArray();
        private static readonly int[] SecondPage = Enumerable.Range(11, 5).ToArray();

        [Fact]
        public void LoginClosesWithOkOnlyForAUserOfTheData()
        {
            using (var login = new LoginForm())
            {
                // The form is shown rather than run modally, so the test keeps control and pumps
                // its messages itself.
                login.Show();
                Find<TextBox>(login, "emailInput").Text = "camille.martin@example.com";
                Find<TextBox>(login, "passwordInput").Text = "faux";
                string boxCaption = null;
                // A tick can run inside the message box's modal loop. It takes any open form other
                // than the login, keeps its caption and closes it, so that the click can return.
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != login);
                        if (box != null)
                        {
                            boxCaption = box.Text;
                            box.Close();
                        }
                    };
                    timer.Start();
                    Find<Button>(login, "loginBtn").PerformClick();
                    // With a wrong password, the test waits until a caption has been recorded.
                    WaitFor(() => boxCaption != null);
                }
                Assert.Equal("Erreur", boxCaption);
                // A refused login must leave the dialog open, with its DialogResult not OK.
                Assert.True(login.Visible);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);

                // The same email, now with the password expected to match. Only a 200 status in
                // the envelope sets DialogResult to OK.
                Find<TextBox>(login, "passwordInput").Text = "motdepasse1";
                Find<Button>(login, "loginBtn").PerformClick();
                WaitFor(() => login.DialogResult == DialogResult.OK);
            }
        }

        [Fact]
        public void MainFormListsTheFirstPageWithFrenchHeaders()
        {
            using (MainForm main = ShowMainForm())
            {
                Assert.Equal(
                    new[] { "ID", "Désignation", "Description", "Date de Création", "Dernière Mise à Jour", "Actif", "Catégorie", "Prénom de l'Utilisateur", "Nom de l'Utilisateur", "Email de l'Utilisateur" },
                    Find<DataGridView>(main, "itemData").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                // Two pages in all; ShowMainForm has already checked that the first page's ids are
                // loaded.
                Assert.Equal("2", Find<Label>(main, "TotalPageVal").Text);
            }
        }

        [Fact]
        public void NextAndPreviousMoveBetweenPages()
        {
            using (MainForm main = ShowMainForm())
            {
                Find<Button>(main, "nextBtn").PerformClick();
                // The test waits on the grid's ids, not on the label, because the page loads
                // asynchronously.
                WaitFor(() => Ids(main).SequenceEqual(SecondPage));
                Assert.Equal("2", Find<Label>(main, "PageVal").Text);
                // On the last page, next is disabled and previous is enabled.
                Assert.True(Find<Button>(main, "prevBtn").Enabled);
                Assert.False(Find<Button>(main, "nextBtn").Enabled);

                Find<Button>(main, "prevBtn").PerformClick();
                WaitFor(() => Ids(main).SequenceEqual(FirstPage));
                Assert.Equal("1", Find<Label>(main, "PageVal").Text);
                // Back on page one, previous is disabled again.
                Assert.False(Find<Button>(main, "prevBtn").Enabled);
            }
        }

        [Fact]
        public void RefreshReturnsToTheFirstPage()
        {
            using (MainForm main = ShowMainForm())
            {
                Find<Button>(main, "nextBtn").PerformClick();
                WaitFor(() => Ids(main).SequenceEqual(SecondPage));

                Find<Button>(main, "refresh").PerformClick();
                WaitFor(() => Ids(main).SequenceEqual(FirstPage));
                Assert.Equal("1", Find<Label>(main, "PageVal").Text);

                // After a search, a cleared box and refresh list everything, and paging follows.
                Find<TextBox>(main, "SearchInput").Text = "LIVRE";
                Find<Button>(main, "searchBtn").PerformClick();
                WaitFor(() => Ids(main).Count() == 5);
                // The five matches fit on one page. Clearing the box and refreshing must drop the
                // filter and restore the page count, so next reaches page two of the full list.
                Find<TextBox>(main, "SearchInput").Text = "";
                Find<Button>(main, "refresh").PerformClick();
                WaitFor(() => Ids(main).SequenceEqual(FirstPage));
                Find<Button>(main, "nextBtn").PerformClick();
                WaitFor(() => Ids(main).SequenceEqual(SecondPage));
            }
        }

        [Fact]
        public void SearchFromPageTwoShowsTheFirstPageOfMatches()
        {
            using (MainForm main = ShowMainForm())
            {
                Find<Button>(main, "nextBtn").PerformClick();
                WaitFor(() => Ids(main).SequenceEqual(SecondPage));

                // "livre" is in the category of items 3, 8 and 13, and in the descriptions of 6 and 11.
                Find<TextBox>(main, "SearchInput").Text = "LIVRE";
                Find<Button>(main, "searchBtn").PerformClick();
                // Search restarts at page one, so all five matches show even though the search was
                // made from page two.
                WaitFor(() => Ids(main).SequenceEqual(new[] { 3, 6, 8, 11, 13 }));
                Assert.Equal("1", Find<Label>(main, "PageVal").Text);
                Assert.Equal("1", Find<Label>(main, "TotalPageVal").Text);

                Find<TextBox>(main, "SearchInput").Text = "  ";
                // A box holding only spaces disables the search button, which the test checks at
                // once without waiting.
                Assert.False(Find<Button>(main, "searchBtn").Enabled);
            }
        }

        private static MainForm ShowMainForm()
        {
            var main = new MainForm();
            main.Show();
            // Waits for the first page to arrive from the backend before any test touches the
            // form.
            WaitFor(() => Ids(main).SequenceEqual(FirstPage));
            return main;
        }

        private static IEnumerable<int> Ids(Control parent)
        {
            // The grid's DataSource is null until the first load binds a list, so Ids returns an
            // empty sequence meanwhile rather than throwing.
            var items = Find<DataGridView>(parent, "itemData").DataSource as List<ItemDetailsDto>;
            return items == null ? Enumerable.Empty<int>() : items.Select(i => i.Id);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // The search goes through nested controls too. Single throws if the name is absent or
            // found twice.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Pumps the form's messages, so that the async handlers finish, until done or 30 seconds.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            // DoEvents lets the async handlers' continuations run on this thread. The final Assert
            // turns a 30-second timeout into a test failure.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }
    }
}
