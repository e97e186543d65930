/*
 * Checks the main menu through the shared phone: the start page and its captions come from the
 * fixture's first frame, and each button is reached by navigating back to the menu and clicking
 * its caption. Each test body runs on the phone's thread through OnPhone, so page and field reads
 * happen where the game lives, and any failure there is rethrown to the test.
 */
using System.Linq;
using Xunit;

namespace SpaceInvaders.Tests
{
    public class MenuTests : PhoneTest
    {
        public MenuTests(PhoneFixture fixture) : base(fixture)
        {
        }

        [Fact]
        public void StartShowsTheMainMenu()
        {
            Assert.IsType<MainPage>(Fixture.StartPage);
            // StartScreen keeps the captions in screen order, so this also checks their order.
            Assert.Equal(new[] { "SPACE INVADERS", "meni", "Začni", "Izhod", "Pomoč", "Nastavitve" }, Fixture.StartScreen);
        }

        [Fact]
        public void ZacniOpensTheGameAtLevelOneWithAFormationThatFlies()
        {
            OnPhone(() =>
            {
                // StartGame clicks "Začni" and casts the current page, so landing on any other
                // page fails here with an InvalidCastException.
                GamePage game = StartGame();

                Assert.True(Get<bool>(game, "narisiLevel"));
                Assert.Equal(1, Get<int>(game, "level"));
                Formacija3D formacija = Get<Formacija3D>(game, "formacija");
                Assert.NotEmpty(formacija.nasprotniki);
                // The first enemy's Z is copied now, so the same member can be compared after one
                // update.
                float z = formacija.nasprotniki[0].pozicija.Z;

                // One update of one GamePage interval both clears the level flag and moves the
                // first enemy to a larger Z.
                Updates(1);
                Assert.False(Get<bool>(game, "narisiLevel"));
                Assert.True(formacija.nasprotniki[0].pozicija.Z > z);

                // After a further tick the page is still the same GamePage instance, so the frame
                // did not navigate away.
                Phone.Tick();
                Assert.Same(game, Page);
            });
        }

        [Fact]
        public void PomocShowsTheHelpTexts()
        {
            OnPhone(() =>
            {
                FromMenu("Pomoč");

                Assert.IsType<Pomoc>(Page);
                // Newlines become spaces so that the StartsWith checks can match captions that
                // wrap across lines.
                string[] shown = Phone.Screen().Select(s => s.Text.Replace('\n', ' ')).ToArray();
                Assert.Equal(10, shown.Length);
                Assert.Equal("pomoč", shown[0]);
                Assert.StartsWith("Osnovni: 50 Hp", shown[1]);
                Assert.StartsWith("Kamikaza: 100 Hp", shown[7]);
                // A tick with the help page showing must not throw, because any exception surfaces
                // through OnPhone.
                Phone.Tick();
            });
        }

        [Fact]
        public void NastavitveOpensTheSettingsPage()
        {
            OnPhone(() =>
            {
                FromMenu("Nastavitve");

                Assert.IsType<Nastavitve>(Page);
                Assert.Equal("nastavitve", Phone.Screen().Single().Text);
            });
        }

        [Fact]
        public void IzhodEndsTheApp()
        {
            OnPhone(() =>
            {
                // Checking this first shows that the click itself ends the app.
                Assert.False(Phone.AppEnded);
                FromMenu("Izhod");
                Assert.True(Phone.AppEnded);
            });
        }
    }
}
