/*
 * Runs the game screen: a GameTimer calls OnUpdate and OnDraw about 30 times a second while XNA
 * renders through the Silverlight page in sharing mode. OnNavigatedTo loads all assets, builds
 * seven enemy templates and calls zacetekIgre. zacetekIgre has ustvariVal fill the wave list of
 * formation descriptors and build the live formation from the front entry. Each update follows one
 * path chosen by shared flags: the wave path, the carrier fight inside it that feeds escort
 * formations, or the mini-boss fight after an even level's waves. Cooldowns and countdowns drop by fixed steps
 * per update, not by real elapsed time, and OnDraw reads the same flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using Microsoft.Devices.Sensors;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;


using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Audio;






namespace SpaceInvaders
{
    public partial class GamePage : PhoneApplicationPage
    {
        /// <summary>
        /// Taken from App in the constructor; every model, sound and font loads through it in
        /// OnNavigatedTo.
        /// </summary>
        ContentManager contentManager;
        /// <summary>
        /// Runs from OnNavigatedTo until OnNavigatedFrom, so OnUpdate and OnDraw fire only between
        /// those two calls.
        /// </summary>
        GameTimer timer;
        SpriteBatch spriteBatch;
        List<Nasprotniki3D> nasprotnik = new List<Nasprotniki3D>();
        /// <summary>
        /// Enemy and boss bullets: they move every update and are cleared whenever a formation,
        /// boss or level ends.
        /// </summary>
        List<Metki3D> listMetkov = new List<Metki3D>();
        /// <summary>
        /// Enemy templates of types 1 to 7, filled once in OnNavigatedTo and passed to every
        /// Formacija3D constructor.
        /// </summary>
        List<Nasprotniki3D> tempNasprotniki = new List<Nasprotniki3D>();

        /// <summary>
        /// Mini-boss for the stage after an even level's waves; a new one is built only when bossIz
        /// turns even.
        /// </summary>
        Boss3D mali;
        /// <summary>
        /// Carrier boss, created when a formation empties while counter equals 10; OnDraw draws it
        /// whenever boss is true.
        /// </summary>
        Boss3D bosek;
        /// <summary>
        /// While true, OnUpdate skips the wave path entirely and runs the mini-boss branch instead.
        /// </summary>
        bool bossStage = false;

        /// <summary>
        /// One shared countdown serves two purposes: the pause before the next level and the delay
        /// before leaving on game over. Each step subtracts 10 ms per update, so 1.5 s lasts 150
        /// updates, about 5 seconds at 30 updates per second.
        /// </summary>
        TimeSpan naslednjiLevelCas = TimeSpan.FromSeconds(1.5);
        bool igranje = false;
        int level = 1;
        /// <summary>
        /// When true, OnDraw shows "Level: N". It is set during the pause between levels and
        /// cleared as soon as a wave list is active.
        /// </summary>
        bool narisiLevel = true;
        /// <summary>
        /// Set once the ship's life is zero or less; it stops both sides from firing and makes
        /// OnDraw show "Game Over".
        /// </summary>
        bool konecIgre = false;
        /// <summary>
        /// Parity counter for building the mini-boss; it starts at 1, so the first even level
        /// raises it to 2 and a new mini-boss is built.
        /// </summary>
        int bossIz = 1;
        /// <summary>
        /// Step in the 16-entry escort cycle used while the carrier is in play; it wraps from 15
        /// back to 0.
        /// </summary>
        int bossSpawn = 0;
        /// <summary>
        /// While false, an emptied formation is not replaced from wave, so the wave list holds its
        /// place during the carrier fight; the carrier's death sets it back to true.
        /// </summary>
        bool nadaljuj = true;
        /// <summary>
        /// Counts formations cleared outside a carrier fight: at 10 the carrier starts, and at 100
        /// it is set back to 0.
        /// </summary>
        int counter = 1;


        /// <summary>
        /// Remaining formation descriptors for the level. The front entry describes the formation
        /// being fought, and an empty list means the level's waves are done.
        /// </summary>
        List<Formacija3D> wave;
        /// <summary>
        /// The live formation whose enemies are updated, shot at and drawn; it is rebuilt from
        /// wave[0] or from the carrier's escort table.
        /// </summary>
        Formacija3D formacija;

        Ladja3D ladja;

        /// <summary>
        /// Fixed 800 by 480 landscape area, used only to place the text in OnDraw.
        /// </summary>
        Rectangle velikostZaslona;

        /// <summary>
        /// Elapsed milliseconds of the last update, used to seed the wave generator; it is 0 before
        /// the first update.
        /// </summary>
        double seme;
        /// <summary>
        /// Set when the wave list runs out; the mini-boss branch does nothing unless it is true.
        /// </summary>
        bool konecLevela;

        Song introSong;

        SoundEffect laserSound;
        /// <summary>
        /// Player fire cooldown; a shot can be fired once it is zero or below.
        /// </summary>
        TimeSpan hitrostStrelanja;

        /// <summary>
        /// Enemy fire cooldown, shared by formation enemies and the mini-boss.
        /// </summary>
        TimeSpan hitrostStrelanjaNasprotnik;
        // Spremenljivke za 3D
        Matrix world;
        Matrix view;
        Matrix projection;

        Model modelLadja;
        Model modelOsnovni;
        Model modelNapadalec;
        Model modelTank;
        Model modelBomber;
        Model modelScit;
        Model modelHitri;
        Model modelKamikaza;
        Model modelMetek;
        Model modelMetekNasprotnik;
        Model modelMaliBoss;
        Model modelCarrier;

        SpriteFont pisavaLevel;

        /// <summary>
        /// True while the carrier fight runs; it guards the carrier's update, escort spawning and
        /// drawing.
        /// </summary>
        bool boss;

        /// <summary>
        /// Sounds handed to enemies and bosses; zadetBossZvok loads the same asset as ladja.boom.
        /// </summary>
        SoundEffect zadetaLadjaZvok;
        SoundEffect unicenaLadjaZvok;
        SoundEffect zadetBossZvok;


        public GamePage()
        {
            Senzor.Initialize();
            InitializeComponent();

            // The manager belongs to App, so assets loaded through it are cached there rather than
            // on this page.
            contentManager = (Application.Current as App).Content;

            timer = new GameTimer();
            // 333333 ticks of 100 ns is about 33.3 ms, giving roughly 30 updates per second. Every
            // per-update step below is tied to this rate: 0.1 s of cooldown, 0.01 s of countdown
            // and 0.2 units of bullet travel.
            timer.UpdateInterval = TimeSpan.FromTicks(333333);
            timer.Update += OnUpdate;
            timer.Draw += OnDraw;

            velikostZaslona = new Rectangle(0, 0, 800, 480);

            // Inicializacija za 3D
            world = Matrix.Identity;
            // The camera sits 5 units up and 10 units toward the viewer and looks down the
            // negative Z axis. More negative Z is therefore farther into the screen, and the ship
            // at the origin sits in front of the camera.
            view = Matrix.CreateLookAt(new Vector3(0, 5, 10), new Vector3(0, 0, -25), Vector3.Up);
            // Uses a 45 degree field of view, near plane 0.1 and far plane 50, so anything more
            // than 50 units from the camera (roughly beyond Z = -40 straight ahead) is clipped.
            projection = Matrix.CreatePerspectiveFieldOfView(MathHelper.PiOver4, SharedGraphicsDeviceManager.Current.GraphicsDevice.Viewport.AspectRatio, .1f, 50);
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            // Sharing mode lets XNA draw on this Silverlight page. It is turned on before any XNA
            // drawing object is created or the timer starts, and OnNavigatedFrom turns it off
            // again.
            SharedGraphicsDeviceManager.Current.GraphicsDevice.SetSharingMode(true);

            spriteBatch = new SpriteBatch(SharedGraphicsDeviceManager.Current.GraphicsDevice);


            modelLadja = contentManager.Load<Model>("3D//ladja_export_v4");
            // A new ship is created on every navigation to the page; its moc of 100 is passed to
            // every player bullet's constructor.
            ladja = new Ladja3D(modelLadja);
            ladja.moc = 100;
            introSong = contentManager.Load<Song>("3D//introSong");

            modelOsnovni = contentManager.Load<Model>("3D//osnovni_export");
            modelNapadalec = contentManager.Load<Model>("3D//napadalec_export");
            modelTank = contentManager.Load<Model>("3D//tank_export");
            modelBomber = contentManager.Load<Model>("3D//bomber_export");
            modelScit = contentManager.Load<Model>("3D//scit_export");
            modelHitri = contentManager.Load<Model>("3D//hitri_export");
            modelKamikaza = contentManager.Load<Model>("3D//kamikaza_export");

            modelMaliBoss = contentManager.Load<Model>("3D//boss_mali_export");
            // The carrier uses the same model asset as the basic enemy.
            modelCarrier = contentManager.Load<Model>("3D//osnovni_export");

            laserSound = contentManager.Load<SoundEffect>("3D//metekZvok");

            modelMetek = contentManager.Load<Model>("3D//metek_export");
            modelMetekNasprotnik = contentManager.Load<Model>("3D//metek2_export");
            // The ship holds its own font, life image and explosion sound, and uses them in its
            // SpriteBatch draw call in OnDraw.
            ladja.pisava = contentManager.Load<SpriteFont>("3D//pisava");
            ladja.LadjaZivljenjaSlika = contentManager.Load<Texture2D>("3D//ladja");

            ladja.boom = contentManager.Load<SoundEffect>("3D//boom");
            zadetaLadjaZvok = contentManager.Load<SoundEffect>("3D//blast");
            unicenaLadjaZvok = contentManager.Load<SoundEffect>("3D//death1");
            zadetBossZvok = contentManager.Load<SoundEffect>("3D//boom");


            pisavaLevel = contentManager.Load<SpriteFont>("3D//levelPisava");





            // Templates are added in type order 1 to 7, and each one gets the same two sounds; the
            // list is emptied first, since a page shown again comes here again.
            tempNasprotniki.Clear();
            tempNasprotniki.Add(new Nasprotniki3D(modelOsnovni, 1));
            tempNasprotniki[tempNasprotniki.Count - 1].boom = zadetaLadjaZvok;
            tempNasprotniki[tempNasprotniki.Count - 1].boomLadjaZivljenje = unicenaLadjaZvok;

            tempNasprotniki.Add(new Nasprotniki3D(modelNapadalec, 2));
            tempNasprotniki[tempNasprotniki.Count - 1].boom = zadetaLadjaZvok;
            tempNasprotniki[tempNasprotniki.Count - 1].boomLadjaZivljenje = unicenaLadjaZvok;

            tempNasprotniki.Add(new Nasprotniki3D(modelTank, 3));
            tempNasprotniki[tempNasprotniki.Count - 1].boom = zadetaLadjaZvok;
            tempNasprotniki[tempNasprotniki.Count - 1].boomLadjaZivljenje = unicenaLadjaZvok;

            tempNasprotniki.Add(new Nasprotniki3D(modelHitri, 4));
            tempNasprotniki[tempNasprotniki.Count - 1].boom = zadetaLadjaZvok;
            tempNasprotniki[tempNasprotniki.Count - 1].boomLadjaZivljenje = unicenaLadjaZvok;

            tempNasprotniki.Add(new Nasprotniki3D(modelBomber, 5));
            tempNasprotniki[tempNasprotniki.Count - 1].boom = zadetaLadjaZvok;
            tempNasprotniki[tempNasprotniki.Count - 1].boomLadjaZivljenje = unicenaLadjaZvok;

            tempNasprotniki.Add(new Nasprotniki3D(modelScit, 6));
            tempNasprotniki[tempNasprotniki.Count - 1].boom = zadetaLadjaZvok;
            tempNasprotniki[tempNasprotniki.Count - 1].boomLadjaZivljenje = unicenaLadjaZvok;

            tempNasprotniki.Add(new Nasprotniki3D(modelKamikaza, 7));
            tempNasprotniki[tempNasprotniki.Count - 1].boom = zadetaLadjaZvok;
            tempNasprotniki[tempNasprotniki.Count - 1].boomLadjaZivljenje = unicenaLadjaZvok;

            // Runs before the timer starts, so wave and formacija already exist when OnUpdate and
            // OnDraw first read them.
            zacetekIgre(1);

            timer.Start();
            base.OnNavigatedTo(e);
        }

        protected override void OnNavigatedFrom(System.Windows.Navigation.NavigationEventArgs e)
        {
            // The timer stops first, so no update or draw runs after the device leaves sharing
            // mode.
            timer.Stop();

            SharedGraphicsDeviceManager.Current.GraphicsDevice.SetSharingMode(false);

            base.OnNavigatedFrom(e);
        }

        // Ustvarjanje nasprotnikov

        public void ustvariVal(int level)
        {
            // Builds the level's wave list by spending a budget of 1 + 5 * level on randomly typed
            // formations, each costing its type number, until the budget is used up. Both bullet
            // lists are cleared first so nothing carries over.
            konecLevela = false;
            listMetkov.Clear();
            ladja.listMetkov.Clear();
            int nRondel = 1 + 5 * (level);

            // Levels cycle in blocks of 12: izpust runs from 0 to 11 and then repeats.
            int izpust = (level - 1) % 12;

            // Sets the exclusive upper bound for the type draw: izpust 0-3 gives 4, 4-7 gives 5
            // and 8-11 gives 6. Levels 1 to 4 therefore draw types 1 to 3, levels 5 to 8 draw
            // types 1 to 4, and levels 9 to 12 draw types 1 to 5.
            int stevilkeFormacij = (izpust / 4 + 4) % 8;
            // The cast applies to seme before the multiplication, so 33.4 ms becomes 33 * 100 =
            // 3300. Equal seeds give equal waves, and the first call from OnNavigatedTo sees seme
            // at 0.
            Random random = new Random((int)seme*100);
            wave = new List<Formacija3D>();
            wave.Clear();
            int formacija = 0;
            int pot = 0;
            int tipNasprotnika = 0;
            int tipFormacije = 0;

            while (nRondel > 0)
            {
                tipNasprotnika = random.Next(1, stevilkeFormacij);

                // A draw of 2 is turned into 3, so no type 2 formation comes out of this loop.
                if (tipNasprotnika == 2)
                {
                    tipNasprotnika = 3;
                }
                // Each type fixes pot, tipFormacije and the formation index. Type 1 always uses
                // formation type 7, formation 16 and pot 2; the other types pick formation type and
                // formation at random from their own ranges.
                if (tipNasprotnika == 1)
                {
                    tipFormacije = 7;
                    formacija = 16;
                    pot = 2;
                }
                if (tipNasprotnika == 3)
                {
                    tipFormacije = 1;
                    pot = 1;
                    formacija = random.Next(0, 4);
                }
                if (tipNasprotnika == 4)
                {
                    pot = 1;

                    tipFormacije = random.Next(0, 6);
                    formacija = random.Next(4, 8);
                }
                if (tipNasprotnika == 5)
                {
                    pot = 1;

                    tipFormacije = random.Next(0, 6);
                    formacija = random.Next(8, 13);
                }
                if (tipNasprotnika == 6)
                {
                    pot = 1;

                    tipFormacije = random.Next(0, 6);
                    formacija = random.Next(13, 15);
                }
                // The descriptor keeps pot, type, path and formation; later code builds the live
                // formation again from these fields plus its enemy count.
                wave.Add(new Formacija3D(tempNasprotniki, pot, tipNasprotnika, tipFormacije, formacija));
                // The cost equals the type number. At level 1 the budget is 6, so draws of 3, 1
                // and 3 give three formations and end at -1. Every pass costs at least 1 and the
                // budget starts at 6 or more for level 1 and up, so the loop always ends with at
                // least one entry.
                nRondel -= tipNasprotnika;

            }

            // The live formation is a new Formacija3D built from the front descriptor, with that
            // descriptor's enemy count as the third argument; the local formacija hides the field.
            // The descriptor stays in wave until its formation is cleared.
            this.formacija = new Formacija3D(tempNasprotniki, wave[0].pot, wave[0].nasprotniki.Count, wave[0].tip, wave[0].formacija);
        }


        protected void zacetekIgre(int level)
        {
            // Setting igranje lets OnUpdate and OnDraw run the game logic. A page shown again after
            // a game over starts over too: its level, game-over flag and boss state are set back.
            igranje = true;
            this.level = level;
            konecIgre = false;
            bossStage = false;
            boss = false;
            nadaljuj = true;
            counter = 1;
            bossIz = 1;
            bossSpawn = 0;

            ladja.pozicija = new Vector3(0, 0, 0);

            ladja.listMetkov.Clear();
            nasprotnik.Clear();

            
            MediaPlayer.Play(introSong);
            MediaPlayer.Volume = 0.2f;

            // Builds the wave list for the starting level and the live formation from its front.
            ustvariVal(level);
        }

        void OnUpdate(object sender, GameTimerEventArgs e)
        {

            // Stores this update's elapsed milliseconds as the seed source for the next ustvariVal
            // call.
            seme = e.ElapsedTime.TotalMilliseconds;
            if (igranje == true)
            {
                // The ship updates every frame in every stage, before any stage logic runs.
                ladja.update();
                if (bossStage == false)
                {
                    // An empty wave list means the level's formations are done; the else branch
                    // then handles the pause or the boss stage.
                    if (wave.Count > 0)
                    {
                        // Hides the level banner once fighting resumes.
                        if (narisiLevel == true)
                            narisiLevel = false;
                        // Če je val končan
                        if (formacija.nasprotniki.Count == 0)
                        {
                            // When the live formation empties, all bullets are cleared so nothing
                            // from the finished formation reaches the next one.
                            listMetkov.Clear();
                            ladja.listMetkov.Clear();

                            if (boss == false)
                            {
                                counter++;
                                // The carrier starts only while no carrier is active and counter
                                // equals 10. It sets nadaljuj to false so the wave list stays
                                // where it is until the carrier dies.
                                if (counter == 10)
                                {
                                    boss = true;

                                    // Spawn Carriera

                                    bosek = new Boss3D(modelCarrier, 1);
                                    bosek.zadetaLadja = zadetaLadjaZvok;
                                    bosek.zadetBoss = zadetBossZvok;
                                    bosek.unicenaLadja = unicenaLadjaZvok;
                                    nadaljuj = false;
                                }

                                if (counter == 100)
                                {
                                    counter = 0;
                                }
                            }

                            if(nadaljuj == true)
                            {
                                    // Drops the finished descriptor and builds the next formation
                                    // from the new front. If the list is now empty, formacija
                                    // stays empty and the next update enters the level-end branch.
                                    wave.RemoveAt(0);

                                    if (wave.Count > 0)
                                    {
                                        formacija = new Formacija3D(tempNasprotniki, wave[0].pot, wave[0].nasprotniki.Count, wave[0].tip, wave[0].formacija);
                                    }
                            }



                        }

                        if (formacija.nasprotniki.Count > 0)
                        {
                            // The formation reads the ship through this reference, which is
                            // refreshed before every Update call.
                            formacija.ladja = ladja;
                            formacija.Update();
                        }

                        if (boss == true)
                        {
                            bosek.ladja = ladja;
                            bosek.update();

                            // Escorts spawn only after the carrier's Z passes 0 and only when the
                            // previous formation is empty, so at most one escort formation is live
                            // at a time.
                            if (bosek.pozicija.Z < 0)
                            {
                                if (formacija.nasprotniki.Count == 0)
                                {
                                    // Fixed 16-step cycle; each step passes pot, enemy count, type
                                    // and formation index. For example, steps 0 and 1 build
                                    // formation 22 with pot 6, steps 2 and 3 build formation 21
                                    // with pot 5, and step 15 sets bossSpawn back to 0.
                                    switch (bossSpawn)
                                    {
                                        case 0:
                                            formacija = new Formacija3D(tempNasprotniki, 6, 5, 1, 22);
                                            bossSpawn++;
                                            break;
                                        case 1:
                                            formacija = new Formacija3D(tempNasprotniki, 6, 5, 1, 22);
                                            bossSpawn++;
                                            break;
                                        case 2:

                                            formacija = new Formacija3D(tempNasprotniki, 5, 6, 1, 21);
                                            bossSpawn++;
                                            break;
                                        case 3:

                                            formacija = new Formacija3D(tempNasprotniki, 5, 6, 1, 21);
                                            bossSpawn++;
                                            break;
                                        case 4:

                                            formacija = new Formacija3D(tempNasprotniki, 2, 1, 7, 17);
                                            bossSpawn++;
                                            break;
                                        case 5:

                                            formacija = new Formacija3D(tempNasprotniki, 2, 1, 7, 18);
                                            bossSpawn++;
                                            break;
                                        case 6:

                                            formacija = new Formacija3D(tempNasprotniki, 2, 1, 7, 17);
                                            bossSpawn++;
                                            break;
                                        case 7:
                                            formacija = new Formacija3D(tempNasprotniki, 2, 1, 7, 18);
                                            bossSpawn++;
                                            break;
                                        case 8:
                                            formacija = new Formacija3D(tempNasprotniki, 3, 6, 1, 19);
                                            bossSpawn++;
                                            break;
                                        case 9:
                                            formacija = new Formacija3D(tempNasprotniki, 2, 1, 7, 17);
                                            bossSpawn++;
                                            break;
                                        case 10:
                                            formacija = new Formacija3D(tempNasprotniki, 2, 1, 7, 17);
                                            bossSpawn++;
                                            break;
                                        case 11:
                                            formacija = new Formacija3D(tempNasprotniki, 2, 1, 7, 18);
                                            bossSpawn++;
                                            break;
                                        case 12:
                                            formacija = new Formacija3D(tempNasprotniki, 2, 1, 7, 18);
                                            bossSpawn++;
                                            break;
                                        case 13:
                                            formacija = new Formacija3D(tempNasprotniki, 4, 5, 1, 20);
                                            bossSpawn++;
                                            break;
                                        case 14:
                                            formacija = new Formacija3D(tempNasprotniki, 2, 1, 7, 18);
                                            bossSpawn++;
                                            break;
                                        case 15:
                                            formacija = new Formacija3D(tempNasprotniki, 2, 1, 7, 17);
                                            bossSpawn = 0;
                                            break;



                                    }
                                }
                            }

                            // Ce je boss ubit
                            if (bosek.Hp <= 0)
                            {
                                // Once the carrier is destroyed, the level rises and bullets are
                                // cleared. nadaljuj lets the wave list advance the next time the
                                // formation empties.
                                boss = false;
                                level++;

                                listMetkov.Clear();
                                ladja.listMetkov.Clear();
                                nadaljuj = true;
                            }
                        }




                        // Strelanje iz ladje

                        Metki3D metek1 = new Metki3D(modelMetek, ladja.moc);
                        // A bullet is built every update, but it joins the ship's list only when a
                        // shot is actually fired.
                        TouchCollection touchCollection = TouchPanel.GetState();

                        if (konecIgre == false)
                        {

                            // The cooldown drops 0.1 s per update while it is not negative. After
                            // a shot it restarts from 1.5 s, so the next shot comes 15 updates
                            // later, about 0.5 s at 30 updates per second.
                            if (hitrostStrelanja >= TimeSpan.FromSeconds(0))
                            {
                                hitrostStrelanja = hitrostStrelanja.Subtract(TimeSpan.FromSeconds(0.1f));
                            }

                            // Any pressed or moving touch fires, so a held finger keeps shooting.
                            // The cooldown reset after the first shot limits this to one bullet
                            // per update, even with several fingers down.
                            foreach (TouchLocation tl in touchCollection)
                            {
                                if (tl.State == TouchLocationState.Pressed || tl.State == TouchLocationState.Moved)
                                {

                                    if (hitrostStrelanja.TotalMilliseconds <= 0)
                                    {
                                        laserSound.Play();

                                        // A negative Z speed sends player bullets away from the
                                        // camera toward the enemies, at 0.2 units per update.
                                        Vector3 hitrost = new Vector3(0, 0, -0.2f);
                                        metek1.nastaviHitrost(hitrost);

                                        hitrostStrelanja = TimeSpan.FromSeconds(1);

                                        ladja.listMetkov.Add(metek1);
                                        // The new bullet is placed at the ship's current position
                                        // after it is added to the list.
                                        ladja.listMetkov[ladja.listMetkov.Count - 1].zacetnaPozicija(ladja.pozicija);
                                        hitrostStrelanja = TimeSpan.FromSeconds(1.5f);
                                    }
                                }
                            }

                        }

                        if (listMetkov.Count > 0)
                        {
                            for (int i = 0; i < listMetkov.Count; i++)
                            {
                                listMetkov[i].update();

                            }
                        }

                        // The ship's bullets move first; uniciMetek is then given the live
                        // formation, and it is called only while the ship has bullets.
                        if (ladja.listMetkov.Count > 0)
                        {
                            for (int i = 0; i < ladja.listMetkov.Count; i++)
                            {
                                ladja.listMetkov[i].update();

                            }

                            ladja.uniciMetek(formacija);
                        }


                        // Enemy fire, hit checks and the game-over check run only while the live
                        // formation still has enemies.
                        if (formacija.nasprotniki.Count > 0)
                        {

                            // Strelanje nasprotnika
                            if (konecIgre == false)
                            {
                                // Here the enemy cooldown drops every update with no floor at
                                // zero.
                                hitrostStrelanjaNasprotnik = hitrostStrelanjaNasprotnik.Subtract(TimeSpan.FromSeconds(0.1f));

                                if (hitrostStrelanjaNasprotnik.TotalMilliseconds <= 0)
                                {
                                    Random random = new Random();

                                    // The index lies in [0, Count), which is valid because this
                                    // block only runs with at least one enemy.
                                    int nakljucno = random.Next(0, Enumerable.Count(formacija.nasprotniki));

                                    // If the chosen enemy has strelanje set to false, nothing is
                                    // fired, but the cooldown still resets below, so that firing
                                    // slot passes without a shot.
                                    if (formacija.nasprotniki[nakljucno].strelanje == true)
                                    {
                                        Metki3D metekNasprotnika = new Metki3D(modelMetekNasprotnik, formacija.nasprotniki[nakljucno].moc);
                                        // A positive Z speed sends enemy bullets toward the camera
                                        // and the ship.
                                        Vector3 hitrost = new Vector3(0, 0, 0.2f);

                                        metekNasprotnika.nastaviHitrost(hitrost);
                                        metekNasprotnika.zacetnaPozicija(formacija.nasprotniki[nakljucno].pozicija);
                                        listMetkov.Add(metekNasprotnika);

                                        // Type 5 enemies add two more bullets 0.15 units to the
                                        // left and right of the first, making a three-shot spread
                                        // with the same speed and power.
                                        if (formacija.nasprotniki[nakljucno].tip == 5)
                                        {
                                            Metki3D metekNasprotnika1 = new Metki3D(modelMetekNasprotnik, formacija.nasprotniki[nakljucno].moc);
                                            metekNasprotnika1.nastaviHitrost(hitrost);
                                            metekNasprotnika1.zacetnaPozicija(new Vector3(formacija.nasprotniki[nakljucno].pozicija.X + 0.15f, formacija.nasprotniki[nakljucno].pozicija.Y, formacija.nasprotniki[nakljucno].pozicija.Z));
                                            listMetkov.Add(metekNasprotnika1);

                                            Metki3D metekNasprotnika2 = new Metki3D(modelMetekNasprotnik, formacija.nasprotniki[nakljucno].moc);
                                            metekNasprotnika2.nastaviHitrost(hitrost);
                                            metekNasprotnika2.zacetnaPozicija(new Vector3(formacija.nasprotniki[nakljucno].pozicija.X - 0.15f, formacija.nasprotniki[nakljucno].pozicija.Y, formacija.nasprotniki[nakljucno].pozicija.Z));
                                            listMetkov.Add(metekNasprotnika2);
                                        }

                                    }

                                    // A 1.8 s reset gives one firing attempt every 18 updates,
                                    // about 0.6 s.
                                    hitrostStrelanjaNasprotnik = TimeSpan.FromSeconds(1.8f);

                                }

                            }

                            for (int i = 0; i < formacija.nasprotniki.Count; i++)
                            {
                                // Each enemy is given the ship, the enemy bullet list and the
                                // enemy list itself.
                                formacija.nasprotniki[i].zadetaLadja(ladja, listMetkov, formacija.nasprotniki);
                            }

                            for (int i = 0; i < formacija.nasprotniki.Count; i++)
                            {
                                // Enemies outside X -5 to 5 or Z -70 to 0 are removed, so a
                                // formation that flies off can still empty and let the wave
                                // advance.
                                if (formacija.nasprotniki[i].pozicija.X > 5 || formacija.nasprotniki[i].pozicija.X < -5 || formacija.nasprotniki[i].pozicija.Z > 0 || formacija.nasprotniki[i].pozicija.Z < -70)
                                {
                                    formacija.nasprotniki.RemoveAt(i);
                                    i--;
                                }
                            }


                            // On game over, konecIgre stops all firing. After 150 updates of 10 ms
                            // each (about 5 s), the page returns to MainPage, and the countdown is
                            // reset to 1.5 s.
                            if (ladja.zivljenje <= 0)
                            {
                                konecIgre = true;

                                naslednjiLevelCas = naslednjiLevelCas.Subtract(TimeSpan.FromSeconds(0.01f));
                                if (naslednjiLevelCas.TotalMilliseconds <= 0)
                                {
                                    this.NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
                                    naslednjiLevelCas = TimeSpan.FromSeconds(1.5f);

                                }

                            }
                        }
                    }
                    else
                    {
                        konecLevela = true;
                        if (bossStage == false)
                        {
                            // Even levels move on to the mini-boss stage; odd levels pause and
                            // then build the next level's waves. For example, after level 1's
                            // waves run out, 150 updates later level becomes 2 and ustvariVal(2)
                            // spends a budget of 11.
                            if (level % 2 == 0)
                            {
                                bossStage = true;

                                bossIz++;
                                // When bossIz is even, a new mini-boss is built and bullets are
                                // cleared; otherwise the existing mali object is used as it is.
                                if (bossIz % 2 == 0)
                                {
                                    listMetkov.Clear();
                                    ladja.listMetkov.Clear();


                                    mali = new Boss3D(modelMaliBoss, 0);
                                    mali.zadetaLadja = zadetaLadjaZvok;
                                    mali.unicenaLadja = unicenaLadjaZvok;
                                    mali.zadetBoss = zadetBossZvok;

                                }
                            }
                            else
                            {
                                bossStage = false;
                                // During the pause the banner is shown while the shared countdown
                                // drops 10 ms per update. Only when it reaches zero does level
                                // rise and a new wave list get built, with the live formation
                                // built from its front, which the next update starts fighting.
                                naslednjiLevelCas = naslednjiLevelCas.Subtract(TimeSpan.FromSeconds(0.01f));
                                narisiLevel = true;
                                if (naslednjiLevelCas.TotalMilliseconds <= 0)
                                {
                                    level++;
                                    naslednjiLevelCas = TimeSpan.FromSeconds(1.5f);
                                    ustvariVal(level);

                                }
                            }
                        }


                    }
                }

                else
                {
                    // This branch runs only after the waves have run out, because konecLevela is
                    // set on that path.
                    if (konecLevela == true)
                    {
                        Metki3D metek1 = new Metki3D(modelMetek, ladja.moc);
                        TouchCollection touchCollection = TouchPanel.GetState();

                        mali.ladja = ladja;
                        mali.update();
                        // When the mini-boss is destroyed, level rises, bullets are cleared and the
                        // new level's waves are built, with the live formation built from their
                        // front. The rest of this update still runs, and the next update returns
                        // to the wave path and fights them.
                        if (mali.Hp <= 0)
                        {
                            bossStage = false;
                            level++;
                            listMetkov.Clear();
                            ladja.listMetkov.Clear();
                            ustvariVal(level);
                        }

                        // Firing, bullet movement and the hit check all wait until mali.postavljen
                        // is true.
                        if (mali.postavljen == true)
                        {

                            // In this stage both cooldowns drop 0.1 s per update only while they
                            // are not negative.
                            if (hitrostStrelanja >= TimeSpan.FromSeconds(0))
                            {
                                hitrostStrelanja = hitrostStrelanja.Subtract(TimeSpan.FromSeconds(0.1f));
                            }

                            if (hitrostStrelanjaNasprotnik >= TimeSpan.FromSeconds(0))
                            {
                                hitrostStrelanjaNasprotnik = hitrostStrelanjaNasprotnik.Subtract(TimeSpan.FromSeconds(0.1f));
                            }

                            if (hitrostStrelanjaNasprotnik.TotalMilliseconds <= 0)
                            {
                                // The mini-boss fires toward the ship from its own position
                                // whenever its cooldown runs out, then waits another 1.8 s of
                                // steps.
                                Metki3D metekBosa = new Metki3D(modelMetekNasprotnik, mali.moc);
                                Vector3 hitrost = new Vector3(0, 0, 0.2f);

                                metekBosa.nastaviHitrost(hitrost);
                                metekBosa.zacetnaPozicija(mali.pozicija);
                                listMetkov.Add(metekBosa);



                                hitrostStrelanjaNasprotnik = TimeSpan.FromSeconds(1.8f);
                            }

                            // Player firing works the same way as in the wave path.
                            foreach (TouchLocation tl in touchCollection)
                            {
                                if (tl.State == TouchLocationState.Pressed || tl.State == TouchLocationState.Moved)
                                {

                                    if (hitrostStrelanja.TotalMilliseconds <= 0)
                                    {
                                        laserSound.Play();

                                        Vector3 hitrost = new Vector3(0, 0, -0.2f);
                                        metek1.nastaviHitrost(hitrost);

                                        hitrostStrelanja = TimeSpan.FromSeconds(1);


                                        ladja.listMetkov.Add(metek1);
                                        ladja.listMetkov[ladja.listMetkov.Count - 1].zacetnaPozicija(ladja.pozicija);
                                        hitrostStrelanja = TimeSpan.FromSeconds(1.5f);
                                    }
                                }
                            }



                            if (listMetkov.Count > 0)
                            {
                                for (int i = 0; i < listMetkov.Count; i++)
                                {
                                    listMetkov[i].update();

                                }
                            }
                            // Uses the same 150-update game-over countdown as the wave path.
                            if (ladja.zivljenje <= 0)
                            {
                                konecIgre = true;

                                naslednjiLevelCas = naslednjiLevelCas.Subtract(TimeSpan.FromSeconds(0.01f));
                                if (naslednjiLevelCas.TotalMilliseconds <= 0)
                                {
                                    this.NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
                                    naslednjiLevelCas = TimeSpan.FromSeconds(1.5f);

                                }

                            }
                            if (ladja.listMetkov.Count > 0)
                            {
                                for (int i = 0; i < ladja.listMetkov.Count; i++)
                                {
                                    ladja.listMetkov[i].update();

                                }
                            }
                            // Called last, after all bullets have moved this update, and given the
                            // enemy bullet list.
                            mali.poglejCeJeZadetaLadja(listMetkov);
                        }
                    }
                }
                
            }
        }

        void OnDraw(object sender, GameTimerEventArgs e)
        {
            // The shared device is cleared to black every frame before anything is drawn.
            SharedGraphicsDeviceManager.Current.GraphicsDevice.Clear(Color.Black);

            // Until zacetekIgre sets igranje, only the carrier and the text below can be drawn.
            if (igranje == true)
            {

                // The ship's 2D draw runs in its own SpriteBatch pass, which ends before the 3D
                // models are drawn.
                spriteBatch.Begin();

                ladja.draw(spriteBatch);

                spriteBatch.End();

                // All 3D draws share the world, projection and view matrices set in the
                // constructor.
                ladja.draw(world, projection, view);

                for (int i = 0; i < ladja.listMetkov.Count(); i++)
                {
                    ladja.listMetkov[i].draw(world, projection, view);
                }

                // formacija.Draw also receives the enemy bullet list; during the mini-boss stage
                // the loop below draws that list as well.
                formacija.Draw(world, projection, view, listMetkov);

                if (bossStage == true)
                {
                    mali.draw(world, projection, view);

                    for (int i = 0; i < listMetkov.Count(); i++)
                    {
                        listMetkov[i].draw(world, projection, view);
                    }
                }
            }

            // The carrier is drawn outside the igranje check, whenever boss is true.
            if (boss == true)
            {
                bosek.draw(world, projection, view);
            }
            // Text goes in a final SpriteBatch pass so it appears over the 3D scene.
            spriteBatch.Begin();

            if (narisiLevel == true)
            {
                // The banner is placed at 800 / 2 - 40 = 360 across and 480 / 2 = 240 down; "Game
                // Over" sits 15 pixels higher, at 225.
                spriteBatch.DrawString(pisavaLevel, "Level: " + level, new Vector2(velikostZaslona.Right / 2 - 40, velikostZaslona.Bottom / 2), Color.White);

            }
            if (konecIgre == true)
            {
                spriteBatch.DrawString(pisavaLevel, "Game Over", new Vector2(velikostZaslona.Right / 2 - 40, velikostZaslona.Bottom / 2 - 15), Color.White);
            }
            spriteBatch.End();
        }
    }
}
