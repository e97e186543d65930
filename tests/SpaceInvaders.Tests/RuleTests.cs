/*
 * Exercises game rules on objects built off-screen: formations made from seven templates and
 * stepped with Update, bosses updated against bullets on a ship's list, and two helpers that run
 * without the phone. Model and sound loading goes through App.Content, so those tests run inside
 * OnPhone. Private fields such as the formation's speed are set by reflection, which makes each
 * step predictable. The sensor test loads its assembly into a separate collectible context so that
 * its static state starts fresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Xunit;

namespace SpaceInvaders.Tests
{
    public class FormationAndBossTests : PhoneTest
    {
        public FormationAndBossTests(PhoneFixture fixture) : base(fixture)
        {
        }

        /// <summary>
        /// The seven enemy templates in GamePage's order, all on the placeholder model.
        /// </summary>
        List<Nasprotniki3D> Templates()
        {
            // tip runs from 1 to 7, so list index i holds type i+1.
            return Enumerable.Range(1, 7).Select(tip => new Nasprotniki3D(LoadModel("osnovni_export"), tip)).ToList();
        }

        static void SetSpeed(Formacija3D formacija, Vector3 hitrost)
        {
            // Overrides the speed chosen at construction so that the edge steps below can be
            // computed exactly.
            typeof(Formacija3D).GetField("hitrost", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(formacija, hitrost);
        }

        static void ShiftX(Formacija3D formacija, float dx)
        {
            // Moving every member by the same dx keeps the layout's spacing while placing one
            // chosen member at an exact X.
            foreach (Nasprotniki3D nasprotnik in formacija.nasprotniki)
                nasprotnik.pozicija.X += dx;
        }

        [Fact]
        public void Pot1TurnsTheWaveAtEachEdge()
        {
            OnPhone(() =>
            {
                // Whatever start and speed a new wave draws, it stays between the edges.
                for (int n = 0; n < 20; n++)
                {
                    Formacija3D val = new Formacija3D(Templates(), 1, 3, 1, 2);
                    for (int update = 0; update < 400; update++)
                    {
                        val.Update();
                        Assert.InRange(val.nasprotniki[0].pozicija.X, -2.2f, 2f);
                    }
                }

                // Layout 2 is a row of three, 0.6 apart.
                Formacija3D formacija = new Formacija3D(Templates(), 1, 3, 1, 2);
                SetSpeed(formacija, new Vector3(0.05f, 0, 0.1f));
                // With the flag true the wave moves right, by the 0.05 X speed set above.
                formacija.desniRob = true;

                // Member 2 at 1.9 moves to 1.95, which is still inside the edge, so the flag stays
                // true.
                ShiftX(formacija, 1.9f - formacija.nasprotniki[2].pozicija.X);
                formacija.Update();
                Assert.True(formacija.desniRob);
                Assert.Equal(1.95f, formacija.nasprotniki[2].pozicija.X, 4);

                // At 2.0 the right edge is reached: the flag flips, X comes back by 0.05 to 1.95,
                // and Z advances by the speed's 0.1.
                ShiftX(formacija, 2f - formacija.nasprotniki[2].pozicija.X);
                float z = formacija.nasprotniki[0].pozicija.Z;
                formacija.Update();
                Assert.False(formacija.desniRob);
                Assert.Equal(1.95f, formacija.nasprotniki[2].pozicija.X, 4);
                Assert.Equal(z + 0.1f, formacija.nasprotniki[0].pozicija.Z, 4);

                // Member 0 at -2.01 is past the left edge, so the flag flips back and X moves by
                // +0.05 to -1.96.
                ShiftX(formacija, -2.01f - formacija.nasprotniki[0].pozicija.X);
                formacija.Update();
                Assert.True(formacija.desniRob);
                Assert.Equal(-1.96f, formacija.nasprotniki[0].pozicija.X, 4);
            });
        }

        [Fact]
        public void Pot2AimsTheLeaderAtTheShipUntilZMinusFive()
        {
            OnPhone(() =>
            {
                // Type 7 builds one kamikaza; layout 16 leaves it at the wave's start.
                Formacija3D formacija = new Formacija3D(Templates(), 2, 1, 7, 16);
                // Assert.Single checks that there is exactly one member and returns it as the
                // leader.
                Nasprotniki3D vodja = Assert.Single(formacija.nasprotniki);
                Assert.Equal(7, vodja.tip);
                formacija.ladja = new Ladja3D(LoadModel("ladja_export_v4"));
                formacija.ladja.pozicija = new Vector3(1, 0, 0);
                Vector3 start = vodja.pozicija;

                formacija.Update();
                // The X velocity is the leader's X gap to the ship at X 1, divided by 30; the Z
                // velocity is expected to be 20/30.
                Assert.Equal((1 - start.X) / 30, vodja.hitrost.X, 4);
                Assert.Equal(20f / 30, vodja.hitrost.Z, 4);
                // Position moves by the new velocity within the same update.
                Assert.Equal(start + vodja.hitrost, vodja.pozicija);

                // At Z -4 the leader no longer re-aims: moving the ship to X -2 leaves the
                // velocity unchanged.
                vodja.pozicija = new Vector3(0, 0, -4);
                Vector3 hitrost = vodja.hitrost;
                formacija.ladja.pozicija = new Vector3(-2, 0, 0);
                formacija.Update();
                Assert.Equal(hitrost, vodja.hitrost);
            });
        }

        [Fact]
        public void Pot3AdvancesThenSplitsTheWaveAtZMinusTen()
        {
            OnPhone(() =>
            {
                Formacija3D formacija = new Formacija3D(Templates(), 3, 3, 1, 2);
                SetSpeed(formacija, new Vector3(0.05f, 0, 0.1f));
                float[] x = formacija.nasprotniki.Select(n => n.pozicija.X).ToArray();

                // Before the split only Z moves, reaching -19.9 after one step of 0.1.
                formacija.Update();
                Assert.Equal(x, formacija.nasprotniki.Select(n => n.pozicija.X).ToArray());
                Assert.Equal(-19.9f, formacija.nasprotniki[0].pozicija.Z, 4);

                // Placing every member at Z -10 makes the next update split the wave: member 0
                // moves left by 0.05, members 1 and 2 move right, and Z holds at -10.
                foreach (Nasprotniki3D nasprotnik in formacija.nasprotniki)
                    nasprotnik.pozicija.Z = -10;
                formacija.Update();
                Assert.Equal(x[0] - 0.05f, formacija.nasprotniki[0].pozicija.X, 4);
                Assert.Equal(x[1] + 0.05f, formacija.nasprotniki[1].pozicija.X, 4);
                Assert.Equal(x[2] + 0.05f, formacija.nasprotniki[2].pozicija.X, 4);
                Assert.Equal(-10, formacija.nasprotniki[0].pozicija.Z);
            });
        }

        [Fact]
        public void Pot5MovesTheShuffleWaveForward()
        {
            OnPhone(() =>
            {
                // With path 5 and layout 21, one update adds exactly 0.1 to each Z and leaves X
                // and Y as they were.
                Formacija3D formacija = new Formacija3D(Templates(), 5, 6, 1, 21);
                Vector3[] start = formacija.nasprotniki.Select(n => n.pozicija).ToArray();

                formacija.Update();
                for (int i = 0; i < start.Length; i++)
                    Assert.Equal(start[i] + new Vector3(0, 0, 0.1f), formacija.nasprotniki[i].pozicija);
            });
        }

        [Fact]
        public void Pot6BringsEachEnemyNearerItsPoint()
        {
            OnPhone(() =>
            {
                Formacija3D formacija = new Formacija3D(Templates(), 6, 5, 1, 22);
                // lokacije indexed by vpoziciji gives each enemy its own point, and the distance
                // is measured to that point.
                Func<Nasprotniki3D, float> distance = n => Vector3.Distance(n.pozicija, formacija.lokacije[n.vpoziciji]);

                for (int update = 0; update < 5; update++)
                {
                    float[] before = formacija.nasprotniki.Select(distance).ToArray();
                    formacija.Update();
                    for (int i = 0; i < before.Length; i++)
                        Assert.Equal(before[i] - 0.1f, distance(formacija.nasprotniki[i]), 3);
                }
            });
        }

        [Fact]
        public void TheMiniBossSwervesFromABulletAheadAndEasesIntoTheOtherWay()
        {
            OnPhone(() =>
            {
                Ladja3D ladja = new Ladja3D(LoadModel("ladja_export_v4"));
                // The boss's update reads the assigned ship's bullet list, so the ship must be set
                // before updating.
                Boss3D mali = new Boss3D(LoadModel("boss_mali_export"), 0) { ladja = ladja };

                // The first update places the boss at (0, 0, -20); the second sets an X speed of
                // 0.05 and desno to true.
                mali.update();
                Assert.Equal(new Vector3(0, 0, -20), mali.pozicija);
                mali.update();
                Assert.Equal(0.05f, mali.hitrost.X);
                Assert.True(mali.desno);

                // A bullet at the boss's X and Z -19.2, 0.8 ahead of it, makes the next update set
                // spremeniSmer and cut the X speed to 0.02.
                Metki3D metek = new Metki3D(LoadModel("metek_export"), 100);
                metek.zacetnaPozicija(new Vector3(mali.pozicija.X, 0, -19.2f));
                ladja.listMetkov.Add(metek);
                mali.update();
                Assert.True(mali.spremeniSmer);
                Assert.Equal(0.02f, mali.hitrost.X, 4);

                // With the bullet gone, spremeniSmer lasts two more updates and clears on the
                // third, which leaves desno false and an X speed of -0.05.
                ladja.listMetkov.Clear();
                mali.update();
                mali.update();
                Assert.True(mali.spremeniSmer);
                mali.update();
                Assert.False(mali.spremeniSmer);
                Assert.False(mali.desno);
                Assert.Equal(-0.05f, mali.hitrost.X);
            });
        }

        [Fact]
        public void BossHitsTakeHpAndPayOnceDeadWhileItsShotsTakeTheShipsHpAndLives()
        {
            OnPhone(() =>
            {
                // One sound serves all three sound fields.
                SoundEffect zvok = App.Content.Load<SoundEffect>("3D//boom");
                Ladja3D ladja = new Ladja3D(LoadModel("ladja_export_v4"));
                Boss3D carrier = new Boss3D(LoadModel("osnovni_export"), 1) { ladja = ladja, zadetBoss = zvok, zadetaLadja = zvok, unicenaLadja = zvok };
                // A type 1 boss goes to (0, 0, -7) on its first update.
                carrier.update();
                Assert.Equal(new Vector3(0, 0, -7), carrier.pozicija);

                // Of the two bullets, only the one at the boss's position touches it. After two
                // updates both are gone from the list, Hp reads 4900, no points are paid, and the
                // boss has not moved.
                Metki3D daleč = new Metki3D(LoadModel("metek_export"), 100);
                daleč.zacetnaPozicija(new Vector3(0, 0, 1));
                ladja.listMetkov.Add(daleč);
                Metki3D metek = new Metki3D(LoadModel("metek_export"), 100);
                metek.zacetnaPozicija(carrier.pozicija);
                ladja.listMetkov.Add(metek);
                carrier.update();
                carrier.update();
                Assert.Equal(4900, carrier.Hp);
                Assert.Empty(ladja.listMetkov);
                Assert.Equal(0, ladja.tocke);
                Assert.Equal(new Vector3(0, 0, -7), carrier.pozicija);

                // With Hp equal to one bullet's damage of 100, the reused bullet brings Hp to 0
                // and pays the ship 10000 points in the same update.
                carrier.Hp = 100;
                ladja.listMetkov.Add(metek);
                carrier.update();
                Assert.Equal(0, carrier.Hp);
                Assert.Equal(10000, ladja.tocke);

                // An enemy shot of 25 at the ship's position, against a ship Hp of 20, is removed
                // from the list and leaves the ship with 2 lives and an Hp of 100.
                List<Metki3D> streli = new List<Metki3D> { new Metki3D(LoadModel("metek2_export"), 25) };
                streli[0].zacetnaPozicija(ladja.pozicija);
                ladja.Hp = 20;
                carrier.poglejCeJeZadetaLadja(streli);
                Assert.Empty(streli);
                Assert.Equal(2, ladja.zivljenje);
                Assert.Equal(100, ladja.Hp);
            });
        }
    }

    public class ServiceAndSensorTests
    {
        [Fact]
        public void AppServiceProviderRejectsWhatItCannotHold()
        {
            // A null type or null service throws ArgumentNullException, and a service that is not
            // of the given type (an int for string) throws ArgumentException.
            AppServiceProvider services = new AppServiceProvider();
            Assert.Throws<ArgumentNullException>(() => services.AddService(null, "x"));
            Assert.Throws<ArgumentNullException>(() => services.AddService(typeof(string), null));
            Assert.Throws<ArgumentException>(() => services.AddService(typeof(string), 1));
            Assert.Throws<ArgumentNullException>(() => services.GetService(null));
            Assert.Throws<ArgumentNullException>(() => services.RemoveService(null));

            // Adding a second service for the same type throws and keeps the first one.
            services.AddService(typeof(object), "x");
            Assert.Throws<ArgumentException>(() => services.AddService(typeof(object), "y"));
            Assert.Equal("x", services.GetService(typeof(object)));

            // Removing a type twice does not throw, and getting a missing type throws
            // KeyNotFoundException.
            services.RemoveService(typeof(object));
            services.RemoveService(typeof(object));
            Assert.Throws<KeyNotFoundException>(() => services.GetService(typeof(object)));
        }

        [Fact]
        public void SenzorReadsZeroUntilStartedAndUntilItsFirstReading()
        {
            // A context of its own gives Senzor's static state as a fresh start has it.
            AssemblyLoadContext context = new AssemblyLoadContext("senzor", true);
            // Loading by path into the collectible context yields a separate copy of the type with
            // its own statics, so it is reached only through reflection.
            Type senzor = context.LoadFromAssemblyPath(typeof(Senzor).Assembly.Location).GetType("SpaceInvaders.Senzor");
            Func<object> state = () => senzor.GetMethod("GetState").Invoke(null, null);
            // Each read calls GetState anew, so it sees the state as it is after Initialize.
            Func<string, object> read = name => state().GetType().GetProperty(name).GetValue(state());

            Assert.False((bool)read("IsActive"));
            Assert.Equal(Vector3.Zero, read("Acceleration"));
            // Initialize makes the sensor active, while Acceleration stays zero because no reading
            // has arrived.
            senzor.GetMethod("Initialize").Invoke(null, null);
            Assert.True((bool)read("IsActive"));
            Assert.Equal(Vector3.Zero, read("Acceleration"));
            // Unloading lets the collectible context and its copy of the assembly be released.
            context.Unload();
        }
    }
}
