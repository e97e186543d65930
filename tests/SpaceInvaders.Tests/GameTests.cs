using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace SpaceInvaders.Tests
{
    public class GameTests : PhoneTest
    {
        public GameTests(PhoneFixture fixture) : base(fixture)
        {
        }

        /// <summary>
        /// A game one update in, its live formation held still (no path has number 0).
        /// </summary>
        GamePage StillGame()
        {
            GamePage game = StartGame();
            Updates(1);
            Get<Formacija3D>(game, "formacija").pot = 0;
            return game;
        }

        /// <summary>
        /// Builds a bullet of the given model and power with zero velocity. It stays at `at` until
        /// the next update's hit checks, so a hit can be forced by placing it on a target.
        /// </summary>
        Metki3D Bullet(GamePage game, string model, int moc, Vector3 at)
        {
            Metki3D metek = new Metki3D(Get<Model>(game, model), moc);
            metek.zacetnaPozicija(at);
            metek.nastaviHitrost(Vector3.Zero);
            return metek;
        }

        /// <summary>
        /// Empties the live formation and leaves one descriptor in the wave list, so that two
        /// updates spend the level's waves.
        /// </summary>
        void SpendWaves(GamePage game)
        {
            // RemoveRange(1, Count - 1) needs at least one descriptor in the list; with none the
            // count would be -1 and the call throws.
            List<Formacija3D> wave = Get<List<Formacija3D>>(game, "wave");
            wave.RemoveRange(1, wave.Count - 1);
            Get<Formacija3D>(game, "formacija").nasprotniki.Clear();
            Updates(2);
        }

        [Fact]
        public void TiltSteersTheShipWithinTheEdges()
        {
            OnPhone(() =>
            {
                // The Left key makes Phone.Step read a Y tilt of +0.3 g, past the 0.15 that
                // Ladja3D takes as level; Right reads -0.3.
                Ladja3D ladja = Get<Ladja3D>(StillGame(), "ladja");

                Updates(5, default(MouseState), Keys.Left);
                float x = ladja.pozicija.X;
                Assert.True(x < 0);
                // The ship's rotation is expected to match the tilt read, 0.3 here and -0.3 under
                // Right.
                Assert.Equal(0.3f, ladja.rotation);

                // Level reads stop the ship at once.
                Updates(1);
                Assert.Equal(x, ladja.pozicija.X);
                Assert.Equal(0, ladja.rotation);

                Updates(60, default(MouseState), Keys.Left);
                // Sixty frames of tilt reach the left edge, where the ship is expected to stop at
                // exactly -2; ninety frames the other way reach +2.
                Assert.Equal(-2, ladja.pozicija.X);
                Updates(90, default(MouseState), Keys.Right);
                Assert.Equal(2, ladja.pozicija.X);
                Assert.Equal(-0.3f, ladja.rotation);
            });
        }

        [Fact]
        public void ATapFiresFromTheShip()
        {
            OnPhone(() =>
            {
                Ladja3D ladja = Get<Ladja3D>(StillGame(), "ladja");

                // The game page is in sharing mode, so Step turns a press of the mouse that was up
                // last frame into a Pressed touch at (400, 240).
                Updates(1, Touch(400, 240, ButtonState.Pressed));
                Metki3D metek = Assert.Single(ladja.listMetkov);
                Assert.Equal(100, metek.moc);
                Assert.Equal(new Vector3(0, 0, -0.2f), metek.pozicija);
                // With the button now up after being down, Step adds a Released touch, so the
                // touch does not stay pressed after this test.
                Updates(1);
            });
        }

        [Fact]
        public void BulletsHurtAnEnemyThenRemoveItForItsPoints()
        {
            OnPhone(() =>
            {
                GamePage game = StillGame();
                Ladja3D ladja = Get<Ladja3D>(game, "ladja");
                List<Nasprotniki3D> nasprotniki = Get<Formacija3D>(game, "formacija").nasprotniki;
                Nasprotniki3D cilj = nasprotniki[0];
                // Moves every other enemy far off to (4, 0, -40), so that only the target can be
                // hit by bullets placed on it.
                foreach (Nasprotniki3D drugi in nasprotniki.Skip(1))
                    drugi.pozicija = new Vector3(4, 0, -40);
                int hp = cilj.Hp;

                ladja.listMetkov.Add(Bullet(game, "modelMetek", 100, cilj.pozicija));
                Updates(1);
                Assert.Equal(hp - 100, cilj.Hp);
                Assert.Empty(ladja.listMetkov);

                int shots = 1;
                // The first shot is counted already; shots++ < 10 lets at most nine more through
                // (shots runs 1 to 10), and the && stops the loop as soon as the target is gone.
                while (nasprotniki.Contains(cilj) && shots++ < 10)
                {
                    ladja.listMetkov.Add(Bullet(game, "modelMetek", 100, cilj.pozicija));
                    Updates(1);
                }
                Assert.DoesNotContain(cilj, nasprotniki);
                // Removing the target should add its own points to the ship's score and nothing
                // else.
                Assert.Equal(cilj.tocke, ladja.tocke);
            });
        }

        [Fact]
        public void EnemyBulletsAndRamsCostHpThenALife()
        {
            OnPhone(() =>
            {
                GamePage game = StillGame();
                Ladja3D ladja = Get<Ladja3D>(game, "ladja");
                List<Metki3D> metki = Get<List<Metki3D>>(game, "listMetkov");
                // Clears the enemy shots already in flight, so only the placed bullet can hit the
                // ship.
                metki.Clear();

                Metki3D metek = Bullet(game, "modelMetekNasprotnik", 25, ladja.pozicija);
                metki.Add(metek);
                Updates(1);
                // One enemy bullet of power 25 on the ship is expected to leave 75 Hp and to be
                // removed.
                Assert.Equal(75, ladja.Hp);
                Assert.DoesNotContain(metek, metki);

                List<Nasprotniki3D> nasprotniki = Get<Formacija3D>(game, "formacija").nasprotniki;
                Nasprotniki3D kamikaza = nasprotniki[0];
                // An enemy put on the ship's position rams it: the ship loses the enemy's moc and
                // the enemy leaves the formation.
                kamikaza.pozicija = ladja.pozicija;
                Updates(1);
                Assert.Equal(75 - kamikaza.moc, ladja.Hp);
                Assert.DoesNotContain(kamikaza, nasprotniki);

                ladja.Hp = 10;
                // Holds the formation still again, so the only hit this update is the placed
                // bullet.
                Get<Formacija3D>(game, "formacija").pot = 0;
                // A 25 hit on 10 Hp is expected to cost a life, leaving 2, and refill Hp to 100.
                Get<List<Metki3D>>(game, "listMetkov").Add(Bullet(game, "modelMetekNasprotnik", 25, ladja.pozicija));
                Updates(1);
                Assert.Equal(2, ladja.zivljenje);
                Assert.Equal(100, ladja.Hp);
            });
        }

        [Fact]
        public void ZeroLivesShowGameOverAndReturnToTheMenu()
        {
            OnPhone(() =>
            {
                GamePage game = StillGame();
                // Level 2 is set first so that a later return to level 1 shows the game was reset.
                Set(game, "level", 2);
                Get<Ladja3D>(game, "ladja").zivljenje = 0;

                Updates(1);
                Assert.True(Get<bool>(game, "konecIgre"));
                Phone.Tick();

                int updates = 1;
                // The count starts at 1 for the update above and is capped at 300; the game-over
                // screen is expected to last 140 to 160 updates before the menu is shown.
                while (Page == game && updates++ < 300)
                    Updates(1);
                Assert.IsType<MainPage>(Page);
                Assert.InRange(updates, 140, 160);

                // Back on the game page, a new game starts at level 1.
                Updates(1, default(MouseState), Keys.Escape);
                Assert.Same(game, Page);
                Assert.False(Get<bool>(game, "konecIgre"));
                Assert.Equal(1, Get<int>(game, "level"));
                Assert.Equal(7, Get<List<Nasprotniki3D>>(game, "tempNasprotniki").Count);
            });
        }

        /// <summary>
        /// A game at level 2 whose waves are spent, so that it has gone to the mini-boss.
        /// </summary>
        GamePage MiniBossGame()
        {
            GamePage game = StartGame();
            Updates(1);
            Set(game, "level", 2);
            // Spending the waves at an even level is expected to set bossStage instead of pausing
            // for the next level.
            SpendWaves(game);
            return game;
        }

        [Fact]
        public void ASpentOddLevelPausesThenBuildsTheNextLevelsWaves()
        {
            OnPhone(() =>
            {
                GamePage game = StartGame();
                Updates(1);
                SpendWaves(game);
                Assert.Empty(Get<List<Formacija3D>>(game, "wave"));
                Assert.True(Get<bool>(game, "narisiLevel"));
                Assert.False(Get<bool>(game, "bossStage"));

                int updates = 0;
                // Counts the updates of the pause after level 1 ends; it is expected to last 140
                // to 160 updates, with a cap of 300.
                while (Get<int>(game, "level") == 1 && updates++ < 300)
                    Updates(1);
                Assert.Equal(2, Get<int>(game, "level"));
                Assert.InRange(updates, 140, 160);
                List<Formacija3D> wave = Get<List<Formacija3D>>(game, "wave");
                int built = wave.Count;
                int counter = Get<int>(game, "counter");
                // One more update must neither rebuild the wave list nor move the counter, and the
                // live formation is expected to take wave[0]'s path and layout.
                Updates(1);
                Assert.Equal(built, wave.Count);
                Assert.Equal(counter, Get<int>(game, "counter"));
                Formacija3D formacija = Get<Formacija3D>(game, "formacija");
                Assert.NotEmpty(formacija.nasprotniki);
                Assert.Equal((wave[0].pot, wave[0].formacija), (formacija.pot, formacija.formacija));
            });
        }

        [Fact]
        public void AnEvenLevelGoesToTheMiniBossWhoseDeathRaisesTheLevel()
        {
            OnPhone(() =>
            {
                GamePage game = MiniBossGame();
                Assert.True(Get<bool>(game, "bossStage"));
                Boss3D mali = Get<Boss3D>(game, "mali");
                Updates(1);
                // The mini-boss is expected to be placed during the first update of the boss
                // stage.
                Assert.True(mali.postavljen);

                Ladja3D ladja = Get<Ladja3D>(game, "ladja");
                // At 50 Hp one bullet of 100 kills the mini-boss, which should raise the level to
                // 3, end the boss stage and bring the score to 5000.
                mali.Hp = 50;
                ladja.listMetkov.Add(Bullet(game, "modelMetek", 100, mali.pozicija));
                Updates(1);
                Assert.Equal(3, Get<int>(game, "level"));
                Assert.False(Get<bool>(game, "bossStage"));
                Assert.Equal(5000, ladja.tocke);

                // The next update fights level 3's waves.
                Updates(1);
                Assert.Equal(3, Get<int>(game, "level"));
                Assert.NotEmpty(Get<List<Formacija3D>>(game, "wave"));
                Assert.NotEmpty(Get<Formacija3D>(game, "formacija").nasprotniki);
            });
        }

        [Fact]
        public void TheMiniBossFiresOneShotThatMovesPointTwoAnUpdate()
        {
            OnPhone(() =>
            {
                GamePage game = MiniBossGame();
                List<Metki3D> metki = Get<List<Metki3D>>(game, "listMetkov");
                int updates = 0;
                // Waits at most 40 updates for the mini-boss's first shot; exactly one is
                // expected.
                while (metki.Count == 0 && updates++ < 40)
                    Updates(1);

                Metki3D metek = Assert.Single(metki);
                float z = metek.pozicija.Z;
                Updates(1);
                // The shot's Z is expected to grow by 0.2 each update, compared to 4 decimal
                // places so float rounding does not fail the test.
                Assert.Equal(z + 0.2f, metek.pozicija.Z, 4);
            });
        }

        /// <summary>
        /// Clears formations one at a time, each wave descriptor standing for the next, until the
        /// carrier comes; returns how many were cleared.
        /// </summary>
        int ClearUntilTheCarrier(GamePage game)
        {
            List<Formacija3D> wave = Get<List<Formacija3D>>(game, "wave");
            // Adds twenty references to the first descriptor so the level cannot run out of waves
            // before the carrier comes; the loop below is capped at the same twenty.
            for (int i = 0; i < 20; i++)
                wave.Add(wave[0]);
            int cleared = 0;
            while (!Get<bool>(game, "boss") && cleared < 20)
            {
                Get<Formacija3D>(game, "formacija").nasprotniki.Clear();
                Updates(1);
                cleared++;
            }
            return cleared;
        }

        [Fact]
        public void TheCarrierComesWhenTheCounterReachesTen()
        {
            OnPhone(() =>
            {
                GamePage game = StartGame();
                Updates(1);

                // Nine cleared formations are expected to bring the counter to 10 and set boss.
                Assert.Equal(9, ClearUntilTheCarrier(game));
                Assert.Equal(10, Get<int>(game, "counter"));
            });
        }

        [Fact]
        public void ThePlacedCarrierIsEscortedFromItsTableAndItsDeathRaisesTheLevel()
        {
            OnPhone(() =>
            {
                GamePage game = StartGame();
                Updates(1);
                ClearUntilTheCarrier(game);
                // The placed carrier is expected at Z = -7.
                Assert.Equal(-7, Get<Boss3D>(game, "bosek").pozicija.Z);

                int[] layouts = new int[3];
                for (int step = 0; step < 3; step++)
                {
                    Formacija3D escort = Get<Formacija3D>(game, "formacija");
                    layouts[step] = escort.formacija;
                    escort.nasprotniki.Clear();
                    Updates(1);
                }
                // The escort layouts are expected to come from the carrier's table as 22, 22, 21,
                // with bossSpawn then at 4.
                Assert.Equal(new[] { 22, 22, 21 }, layouts);
                Assert.Equal(4, Get<int>(game, "bossSpawn"));

                Boss3D bosek = Get<Boss3D>(game, "bosek");
                Ladja3D ladja = Get<Ladja3D>(game, "ladja");
                bosek.Hp = 50;
                // A bullet of 100 on a carrier at 50 Hp should end the carrier fight, raise the
                // level to 2 and bring the score to 10000.
                ladja.listMetkov.Add(Bullet(game, "modelMetek", 100, bosek.pozicija));
                Updates(1);
                Assert.False(Get<bool>(game, "boss"));
                Assert.Equal(2, Get<int>(game, "level"));
                Assert.Equal(10000, ladja.tocke);
            });
        }
    }
}
