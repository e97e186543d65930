/*
 * Runs a one-screen shooter on the Microsoft.Xna.Framework Game loop, with all game state held in
 * fields of Game1. LoadContent loads the textures and lays out a 5 by 10 grid of invaders, the
 * ship, three life icons, four bricks with damaged variants, one player bullet, one enemy bullet
 * and a bonus sprite. Update reads the keyboard each frame and handles the menu while Start is
 * true. The world only advances when play is unpaused, no instructions are shown, the game has
 * started, entry 1 is selected and lives remain. Draw layers the menu, scene and overlays from the
 * same flags, and its counter for menu entry 2 makes the next Update open the score file.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;
using System.IO;
using System.Diagnostics;

namespace spaceinvaders
{
    public class Game1 : Game
    {

        Vector2 spritePosition = Vector2.Zero;
        Texture2D enemybullet;
        Texture2D menu1, menu2, menu3;
        /// <summary>
        /// One texture per invader row, indexed by row in Draw; rows that share an asset get the
        /// same loaded texture.
        /// </summary>
        Texture2D[] invader = new Texture2D[5];
        Texture2D sfondo, menu, win, lose,pausa,istruzione,bonus;
        GraphicsDeviceManager graphics;        
        SpriteBatch spriteBatch;
        Texture2D ship;
        Texture2D bullet;
        Texture2D vita1, vita2, vita3;
     
        /// <summary>
        /// Intact brick textures, drawn only while that brick's hit counter is 0.
        /// </summary>
        Texture2D mattone1, mattone2, mattone3, mattone4;
        /// <summary>
        /// Damaged brick textures, drawn only while the hit counter is 1; their rectangles sit on
        /// the same spot as the intact ones.
        /// </summary>
        Texture2D mattone1a, mattone2a, mattone3a, mattone4a;
        Texture2D mattone1b;
        Texture2D mattone1c;

        Rectangle rectship;
        Rectangle rectbullet;
        Rectangle rectbonus;
        Rectangle rectenemybullet;
        Rectangle rectvita1;
        Rectangle rectvita2;
        Rectangle rectvita3;
        Rectangle rectmattone1;
        Rectangle rectmattone2;
        Rectangle rectmattone3;
        Rectangle rectmattone4;
        Rectangle rectmattone1a;
        Rectangle rectmattone2a;
        Rectangle rectmattone3a;
        Rectangle rectmattone4a;
        Rectangle rectmattone1b;
        Rectangle rectmattone1c;
        /// <summary>
        /// Invader hitboxes indexed [row, column], with row 0 at the top; dead cells keep moving
        /// with the grid but are skipped by edge, collision and drawing checks.
        /// </summary>
        Rectangle[,] rectinvader;

        /// <summary>
        /// Horizontal pixels each invader moves per Update; the kill-count table near the end of
        /// Update raises it.
        /// </summary>
        int invaderspeed = 5;

        /// <summary>
        /// Alive flags as the strings "YES" and "NO", compared both with Equals and with ==.
        /// </summary>
        string[,] invaderalive;
        /// <summary>
        /// Holds "RIGHT" or "LEFT"; flipped when a living invader passes a viewport edge.
        /// </summary>
        string direction = "RIGHT";
        /// <summary>
        /// Only one player bullet exists; Space fires only while this is "NO", and any hit sets it
        /// back to "NO".
        /// </summary>
        string bulletvisible = "NO";
        /// <summary>
        /// Starts "YES" and becomes "NO" after the bonus is shot once, which hides the bonus and
        /// blocks further hits.
        /// </summary>
        string bonusvisible = "YES";
        int rows = 5;
        int cols = 10;
        /// <summary>
        /// Kill count; Draw shows 50 minus this value and shows the win screen at exactly 50, and
        /// the speed table reads it.
        /// </summary>
        int uccisi = 0;
        int punteggio = 0;
        /// <summary>
        /// Goes 0 to 1 on the bonus hit, then Update adds 1000 to punteggio and moves it to 2, so
        /// the award is paid once.
        /// </summary>
        int bonuscolpito = 0;
        /// <summary>
        /// Decremented together with vite on each enemy hit; Draw uses it to pick which life icons
        /// stay visible.
        /// </summary>
        int iconevite = 3;
        int vite = 3;
        /// <summary>
        /// Hit state of brick one: 0 intact, 1 damaged, 2 or more gone. Bullet checks need 0 or 1,
        /// so from 2 on the brick neither blocks nor draws. Overlapping invaders add 2 per frame,
        /// so the value can keep growing.
        /// </summary>
        int colpimattone1 = 0;
        /// <summary>
        /// sopra counts brick one's first hit taken from the enemy bullet, sotto the one taken from
        /// the player bullet.
        /// </summary>
        int sopra = 0;
        int sotto = 0;
        int colpimattone2 = 0;
        int colpimattone3 = 0;
        int colpimattone4 = 0;
        /// <summary>
        /// Selected menu entry 1 to 3. It starts at 0, which draws only the plain menu and never
        /// satisfies the play condition, until Down or Back sets it.
        /// </summary>
        int numeroMenu;
        /// <summary>
        /// Three random grid cells, rerolled every Update, that the invader firing step tries in
        /// turn.
        /// </summary>
        int[] colonnesparo = new int[3];
        /// <summary>
        /// Draw increments this each frame while entry 2 is shown after start. Update opens the
        /// score file only when it equals exactly 1, so the file opens once per visit, and Back
        /// resets it for the next visit.
        /// </summary>
        int contatorepunteggi = 0;
        int[] righesparo = new int[3];
        /// <summary>
        /// Key-repeat accumulator for menu navigation: each held frame moves it by 10, and reaching
        /// ±100 moves the selection one step.
        /// </summary>
        int contatoremenu = 0;
        Random random = new Random();
        /// <summary>
        /// True while the menu is active; Enter clears it and Back sets it again.
        /// </summary>
        bool Start = true;
        bool pause = false;
        bool istruzion = false;
        /// <summary>
        /// At most one enemy bullet is in flight; a new one is only spawned while this is "NO".
        /// </summary>
        string enemybulletvisible = "NO";
        /// <summary>
        /// Copy of the last Update's total game time, read by Draw for the bonus timing window.
        /// </summary>
        TimeSpan ora;
        /// <summary>
        /// Keyboard state from the previous Update, used so the M key toggles music once per press
        /// instead of every held frame.
        /// </summary>
        KeyboardState tastieraPrecedente;

        Song backgroundMusic;
        /// <summary>
        /// Minutes, seconds and milliseconds of total game time, rebuilt each Update.
        /// </summary>
        private string time;


        public Game1()
        {
            // The GraphicsDeviceManager has to be created in the constructor so the graphics
            // device exists before Initialize and LoadContent run.
            graphics = new GraphicsDeviceManager(this);

            Content.RootDirectory = "Content"; 

        }

        protected override void Initialize()
        {
            // Applies graphics settings before base.Initialize, which goes on to call LoadContent.
            graphics.ApplyChanges();
            
            base.Initialize();
        }
       

        /// <summary>
        /// Loads every asset and sets each sprite's starting rectangle, with sizes taken from the
        /// textures; the invader grid and alive flags are also allocated here from rows and cols.
        /// </summary>
        protected override void LoadContent()
        {
            backgroundMusic = Content.Load<Song>("Space invaders remix");
            spriteBatch = new SpriteBatch(GraphicsDevice);
            sfondo = Content.Load<Texture2D>("sfondo");
            menu = Content.Load<Texture2D>("menu");
            menu1 = Content.Load<Texture2D>("menu1");
            menu2 = Content.Load<Texture2D>("menu2");
            menu3 = Content.Load<Texture2D>("menu3");
            win = Content.Load<Texture2D>("win");
            lose = Content.Load<Texture2D>("lose");
            pausa = Content.Load<Texture2D>("pausa");
            istruzione = Content.Load<Texture2D>("istruzioni");


            // Texture suffix per row. Row 0 uses invader0, rows 1 and 2 use invader1, and rows 3
            // and 4 use invader2, because the two ifs overwrite i as k grows.
            int i = 0;
            rectinvader = new Rectangle[rows, cols];
            invaderalive = new String[rows, cols];
            
            

            for (int k = 0; k < rows; k++)
            {
                 

                if (k > 0) i = 1;
                if (k > 2) i = 2;
                invader[k] = Content.Load<Texture2D>("invader" + i);

                for (int j = 0; j < cols; j++)
                {

                    rectinvader[k, j].Width = invader[k].Width;
                    rectinvader[k, j].Height = invader[k].Height;
                    // Cells are spaced 60 px apart across and 50 px down from the top-left corner,
                    // so cell [2,3] starts at (180,100).
                    rectinvader[k, j].X = 60 * j;
                    rectinvader[k, j].Y = 50 * k;

                    // Every invader starts alive, giving 50 live cells for the 5 by 10 grid.
                    invaderalive[k, j] = "YES";
                    
                }

                
            }

            ship = Content.Load<Texture2D>("ship");
            rectship.Width = ship.Width;
            rectship.Height = ship.Height;
            rectship.X = 0;
            // The ship's top edge at Y 425 is the line the invaders must not cross; Update and
            // Draw both test invader bottoms against rectship.Y.
            rectship.Y = 425;

            // The life icons reuse the ship texture and sit in a row at X 550, 600 and 650 along Y
            // 455.
            vita1 = Content.Load<Texture2D>("ship");
            rectvita1.Width = vita1.Width;
            rectvita1.Height = vita1.Height;
            rectvita1.X = 550;
            rectvita1.Y = 455;

            vita2 = Content.Load<Texture2D>("ship");
            rectvita2.Width = vita2.Width;
            rectvita2.Height = vita2.Height;
            rectvita2.X = 600;
            rectvita2.Y = 455;

            vita3 = Content.Load<Texture2D>("ship");
            rectvita3.Width = vita3.Width;
            rectvita3.Height = vita3.Height;
            rectvita3.X = 650;
            rectvita3.Y = 455;

            // Four bricks at X 90, 300, 480 and 650 on Y 350; each has a matching damaged
            // rectangle at the same position.
            mattone1 = Content.Load<Texture2D>("mattone");
            rectmattone1.Width = mattone1.Width;
            rectmattone1.Height = mattone1.Height;
            rectmattone1.X = 90 ;
            rectmattone1.Y = 350;


            mattone2 = Content.Load<Texture2D>("mattone");
            rectmattone2.Width = mattone2.Width;
            rectmattone2.Height = mattone2.Height;
            rectmattone2.X = 300;
            rectmattone2.Y = 350;

            mattone3 = Content.Load<Texture2D>("mattone");
            rectmattone3.Width = mattone3.Width;
            rectmattone3.Height = mattone3.Height;
            rectmattone3.X = 480;  
            rectmattone3.Y = 350; 

            mattone4 = Content.Load<Texture2D>("mattone");
            rectmattone4.Width = mattone4.Width;
            rectmattone4.Height = mattone4.Height;
            rectmattone4.X = 650;   
            rectmattone4.Y = 350; 


            //secondi giri
            mattone1a = Content.Load<Texture2D>("mattone1a");
            rectmattone1a.Width = mattone1a.Width;
            rectmattone1a.Height = mattone1a.Height;
            rectmattone1a.X = 90;  
            rectmattone1a.Y = 350; 


            mattone2a = Content.Load<Texture2D>("mattone1");
            rectmattone2a.Width = mattone2a.Width;
            rectmattone2a.Height = mattone2a.Height;
            rectmattone2a.X = 300; 
            rectmattone2a.Y = 350; 

            mattone3a = Content.Load<Texture2D>("mattone1");
            rectmattone3a.Width = mattone3a.Width;
            rectmattone3a.Height = mattone3a.Height;
            rectmattone3a.X = 480;  
            rectmattone3a.Y = 350; 

            mattone4a = Content.Load<Texture2D>("mattone1");
            rectmattone4a.Width = mattone4a.Width;
            rectmattone4a.Height = mattone4a.Height;
            rectmattone4a.X = 650;  
            rectmattone4a.Y = 350; 



            //terzi giri
            mattone1b = Content.Load<Texture2D>("mattone1b");
            rectmattone1b.Width = mattone1b.Width;
            rectmattone1b.Height = mattone1b.Height;
            rectmattone1b.X = 90;   
            rectmattone1b.Y = 350; 


            mattone1c = Content.Load<Texture2D>("mattone1c");
            // rectmattone1c takes its width and height from the mattone1b texture.
            rectmattone1c.Width = mattone1b.Width;
            rectmattone1c.Height = mattone1b.Height;
            rectmattone1c.X = 90;  
            rectmattone1c.Y = 350; 



            // Both bullets start at the origin; their positions are set when they are fired.
            bullet = Content.Load<Texture2D>("bullet");
            rectbullet.Width = bullet.Width;
            rectbullet.Height = bullet.Height;
            rectbullet.X = 0;
            rectbullet.Y = 0;

            enemybullet = Content.Load<Texture2D>("enemybullet");
            rectenemybullet.Width = enemybullet.Width;
            rectenemybullet.Height = enemybullet.Height;
            rectenemybullet.X = 0;
            rectenemybullet.Y = 0;

            bonus = Content.Load<Texture2D>("bonus");
            rectbonus.Width = bonus.Width;
            rectbonus.Height = bonus.Height;
            // The bonus starts on the top row; Draw moves it right by 3 px during its time window.
            rectbonus.X = bonus.Height;
            rectbonus.Y = 0;
        }

        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Runs each frame in this order: score file launch, random firing cells, time, menu input,
        /// music toggle, the play step when play is active, then the global keys for exit, pause,
        /// back and instructions.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
           

            // contatorepunteggi reaches 1 in the first Draw after entry 2 is shown, so the score
            // file is opened once per visit and only if it already exists.
            if (contatorepunteggi == 1 && File.Exists("spaceinvaders.txt"))
            {
                Process myProcess = new Process();
                myProcess.EnableRaisingEvents = false;

                //il file si apre col programma del sistema, come faceva .NET Framework
                myProcess.StartInfo.UseShellExecute = true;
                myProcess.StartInfo.FileName = "spaceinvaders.txt";
               myProcess.Start();
                // Dispose releases the Process object only; the program the shell started keeps
                // running.
                myProcess.Dispose();

            }


           
            for (int i = 0; i < 3; i++)
            {
                // Random.Next excludes its upper bound, so columns fall in 0 to 9 and rows in 0 to
                // 4, which are always valid grid indices.
                colonnesparo[i] = random.Next(0, 10);
                righesparo[i] = random.Next(0, 5);
            }




            KeyboardState keyboard = Keyboard.GetState();

            // The local ora shadows the field, and the next lines copy it to the field so Draw
            // sees this frame's time.
            TimeSpan ora = gameTime.TotalGameTime;
            int milliseconds = ora.Milliseconds;
            int seconds = ora.Seconds;
            int minutes = ora.Minutes;
            // The parts are not zero-padded: 1 minute 5.042 seconds gives "1:5:42".
            time = minutes + ":" + seconds + ":" + milliseconds;

            this.ora = ora;

            // Menu input is only handled before the game starts; after Enter, Up and Down only
            // steer the ship.
            if (Start==true) { 
                
                // Enter leaves the menu whatever entry is selected; what follows depends on
                // numeroMenu.
                if(keyboard.IsKeyDown(Keys.Enter))
                {
                    Start = false;
                }
            
                
                 // Holding Down adds 10 per frame, so 10 frames advance one entry, and 4 wraps to
                 // 1. Mixing keys shifts the count: 5 frames of Down leave 50, after which Up
                 // needs 15 frames to reach -100.
                 if (keyboard.IsKeyDown(Keys.Down))
                {
                    contatoremenu = contatoremenu + 10;
                    if (contatoremenu == 100)
                    {
                        numeroMenu = numeroMenu + 1;
                        contatoremenu = 0;
                    }
                    if (numeroMenu == 4)
                        numeroMenu = 1;
                }
                 // Up mirrors Down, stepping back when the count reaches -100 and wrapping 0 to 3.
                 if (keyboard.IsKeyDown(Keys.Up))
                {
                    contatoremenu = contatoremenu - 10;
                    if (contatoremenu == -100)
                    {
                        numeroMenu = numeroMenu - 1;
                        contatoremenu = 0;
                    }
                    if (numeroMenu == 0)
                        numeroMenu = 3;
                }
                

            }

           

           // The check compares against the previous frame, so only the frame where M goes down
           // toggles playback.
           if (Keyboard.GetState(PlayerIndex.One).IsKeyDown(Keys.M) && !tastieraPrecedente.IsKeyDown(Keys.M))
            {
                if (MediaPlayer.State == MediaState.Paused)
                    MediaPlayer.Resume();
                else
                MediaPlayer.Pause();
            }
           // Stored every frame, during the menu too, so the M edge check stays correct when play
           // resumes.
           tastieraPrecedente = keyboard;


           
            // Invaders turn around at the viewport width and at x = 0.
            int right = GraphicsDevice.Viewport.Width;
            int left = 0;

            // All five conditions must hold for the world to move. Otherwise invaders, bullets and
            // scoring freeze, while the music toggle and the keys at the end of Update still work.
            if (pause==false && istruzion==false && Start==false && numeroMenu==1 && vite>0) { 

            // Every cell moves, dead ones included, so the grid keeps its spacing and a revived
            // layout is not needed.
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (direction.Equals("RIGHT"))
                        rectinvader[i, j].X = rectinvader[i, j].X + invaderspeed;


                    if (direction.Equals("LEFT"))
                        rectinvader[i, j].X = rectinvader[i, j].X - invaderspeed;
                }
            }



                //sparo invader


                for (int i = 0; i < 3; i++)
                {
                    // Firing is allowed during any second whose value is a multiple of 3 (0, 3,
                    // ..., 57) while no enemy bullet exists. The first of the three random cells
                    // that is alive fires, and later tries fail the "NO" check. If all three are
                    // dead, new cells are drawn next frame.
                    if (ora.Seconds % 3 == 0 && enemybulletvisible == "NO")
                    {
                        if (invaderalive[righesparo[i], colonnesparo[i]] == "YES")
                        {
                            // The bullet starts at the firing invader's top-left corner.
                            rectenemybullet.X = rectinvader[righesparo[i], colonnesparo[i]].X;
                            rectenemybullet.Y = rectinvader[righesparo[i], colonnesparo[i]].Y;
                            enemybulletvisible = "YES";
                        }
                    }
                }
                


            if (enemybulletvisible == "YES")
                {
                    // The enemy bullet falls 5 px per frame and is freed once its top passes the
                    // bottom of the viewport.
                    rectenemybullet.Y = rectenemybullet.Y + 5;
                    if (rectenemybullet.Y > GraphicsDevice.Viewport.Height)
                        enemybulletvisible = "NO";
                }


                /////////////////////////////////////invader//////////////////////////





                string bordo = "NO";

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Only living invaders count for edges, so the grid keeps going until its
                    // outermost surviving column reaches the wall.
                    if(invaderalive[i,j].Equals("YES"))
                    { 
                            // The flip applies after this frame's move. With speed 5, a right edge
                            // at right-2 moves to right+3, flips and drops 3, then moves back to
                            // right-2 next frame, so one bounce usually gives one drop.
                            if (rectinvader[i, j].X + rectinvader[i, j].Width > right)
                            {
                                direction = "LEFT";

                                bordo = "Y";

                            }

                            if (rectinvader[i, j].X < left)
                            {
                                direction = "RIGHT";

                                bordo = "Y";


                            }

                            //invader alla nave: partita persa
                            if (rectinvader[i, j].Y + rectinvader[i, j].Height > rectship.Y)
                                vite = 0;
                    }

                }
            }
              




                // Every cell drops 3 px for each frame in which some living invader is past an
                // edge.
                if (bordo.Equals("Y"))
                    {
                        for (int i = 0; i < rows; i++)
                        {
                            for (int j = 0; j < cols; j++)
                            {
                                rectinvader[i, j].Y = rectinvader[i, j].Y + 3;
                            }
                        }
                    }
            

           






                ////////////////////////////////////comandi/////////////////////////////////////

               


              
                if (keyboard.IsKeyDown(Keys.LeftShift) && keyboard.IsKeyDown(Keys.Left))
                {
                    rectship.X = rectship.X - 10;

                }


                if (keyboard.IsKeyDown(Keys.LeftShift) && keyboard.IsKeyDown(Keys.Right))
                {
                    rectship.X = rectship.X + 10;

                }

                if (keyboard.IsKeyDown(Keys.Left))
                {
                    rectship.X = rectship.X - 7;

                }


                if (keyboard.IsKeyDown(Keys.Right))
                    rectship.X = rectship.X + 7;

                // A new shot starts at the ship's horizontal center, half the ship's height above
                // its top edge. With the ship at X 100 and 40 px wide, the bullet starts at X 120.
                if (keyboard.IsKeyDown(Keys.Space) && bulletvisible.Equals("NO"))
                {
                    bulletvisible = "YES";
                    rectbullet.X = rectship.X + rectship.Width / 2;
                    rectbullet.Y = rectship.Y - rectship.Height / 2;

                }
                   


                    


                //laterali nave

                if (rectship.X + rectship.Width > right)
                {
                    rectship.X = 750;
                 }
                 
                

                // The left side clamps the ship flush with x = 0.
                if (rectship.X < left)
                {
                    rectship.X = left;

                }


                //movimento bullet
                if (bulletvisible.Equals("YES"))
                    rectbullet.Y = rectbullet.Y - 5;
                

                //intersezione bullet e bonus
                if(rectbullet.Intersects(rectbonus) && ora.Seconds>15 && bulletvisible == "YES" && bonusvisible == "YES")
                {
                    bulletvisible = "NO";
                    bonusvisible = "NO";

                    bonuscolpito++;

                }

                // Runs in the frame of the hit, turns 1 into 2, and so adds 1000 only once.
                if (bonuscolpito == 1)
                {
                    punteggio = punteggio + 1000;
                    bonuscolpito++;
                }

                //intersezione bulletEnemy e ship
                if (rectenemybullet.Intersects(rectship) && enemybulletvisible=="YES")
                {

                    enemybulletvisible = "NO";
                    vite = vite - 1;
                    if(vite==0)
                    {
                        // Opening with append set to true creates the file if needed and adds the
                        // score as a new line. The using block disposes the writer, which flushes
                        // and closes it.
                        StreamWriter outputFile = new StreamWriter("spaceinvaders.txt", true);
                        using (outputFile)
                            outputFile.WriteLine(punteggio);
                    }
                    iconevite = iconevite - 1;
                   
                }
            


                //bulletEnemy intersezione mattone1 prima botta
                if (rectenemybullet.Intersects(rectmattone1) && enemybulletvisible == "YES" && colpimattone1 == 0)
                {

                    enemybulletvisible = "NO";
                    sopra++;
                    colpimattone1++;

                }
                //bullet intersezione mattone1 prima botta

                if (rectbullet.Intersects(rectmattone1) && bulletvisible == "YES" && colpimattone1 == 0)
                {
                    bulletvisible = "NO";
                    sotto++;
                    colpimattone1++;



                }

                
                
                
                //bullet intersezione mattone1 seconda botta
                if (rectbullet.Intersects(rectmattone1b) && bulletvisible == "YES" && colpimattone1 == 1)
                {
                    bulletvisible = "NO";
                    colpimattone1++;



                }

                //enemybullet intersezione mattone1 seconda botta
                if (rectenemybullet.Intersects(rectmattone1b) && enemybulletvisible == "YES" && colpimattone1 == 1)
                {

                    enemybulletvisible = "NO";
                    colpimattone1++;
                }

                





                //bulletEnemy intersezione mattone2
                if (rectenemybullet.Intersects(rectmattone2) && enemybulletvisible == "YES" && colpimattone2 == 0)
                {


                    enemybulletvisible = "NO";
                    colpimattone2++;

                }
                //bullet intersezione mattone2 prima botta

                if (rectbullet.Intersects(rectmattone2) && bulletvisible == "YES" && colpimattone2 == 0)
                {
                    bulletvisible = "NO";
                    colpimattone2++;



                }

                

                //bullet intersezione mattone2 seconda botta
                if (rectbullet.Intersects(rectmattone2a) && bulletvisible == "YES"&& colpimattone2==1)
                {
                    bulletvisible = "NO";
                    colpimattone2++;



                }

                //enemybullet intersezione mattone2 seconda botta
                if (rectenemybullet.Intersects(rectmattone2a) && enemybulletvisible == "YES" && colpimattone2 == 1)
                {

                    enemybulletvisible = "NO";
                    colpimattone2++;
                }




                //bulletEnemy intersezione mattone3
                if (rectenemybullet.Intersects(rectmattone3) && enemybulletvisible == "YES" && colpimattone3 == 0)
                {


                    enemybulletvisible = "NO";
                    colpimattone3++;

                }
                //bullet intersezione mattone3 prima botta

                if (rectbullet.Intersects(rectmattone3) && bulletvisible == "YES" && colpimattone3 == 0)
                {
                    bulletvisible = "NO";
                    colpimattone3++;



                }

                

                //bullet intersezione mattone3 seconda botta
                if (rectbullet.Intersects(rectmattone3a) && bulletvisible == "YES"&& colpimattone3==1)
                {
                    bulletvisible = "NO";
                    colpimattone3++;



                }

                //enemybullet intersezione mattone3 seconda botta
                if (rectenemybullet.Intersects(rectmattone3a) && enemybulletvisible == "YES" && colpimattone3 == 1)
                {

                    enemybulletvisible = "NO";
                    colpimattone3++;
                }





                //bulletEnemy intersezione mattone 4
                if (rectenemybullet.Intersects(rectmattone4) && enemybulletvisible == "YES" && colpimattone4 == 0)
                {


                    enemybulletvisible = "NO";
                    colpimattone4++;

                }
                //bullet intersezione mattone4 prima botta

                if (rectbullet.Intersects(rectmattone4) && bulletvisible == "YES" && colpimattone4 == 0)
                {
                    bulletvisible = "NO";
                    colpimattone4++;



                }

               

                //bullet intersezione mattone4 seconda botta
                if (rectbullet.Intersects(rectmattone4a) && bulletvisible == "YES"&& colpimattone4==1)
                {
                    bulletvisible = "NO";
                    colpimattone4++;



                }

                //enemybullet intersezione mattone4 seconda botta
                if (rectenemybullet.Intersects(rectmattone4a) && enemybulletvisible == "YES" && colpimattone4 == 1)
                {

                    enemybulletvisible = "NO";
                    colpimattone4++;
                }






                // Each living invader overlapping a brick adds 2 to that brick's counter per
                // frame, which takes it past the drawn and collidable states. When both the intact
                // and the damaged rectangle overlap, the counter gains 4 in that frame.
                for (int i = 0; i < rows; i++)
                {
                    for (int j = 0; j < cols; j++)
                    {
                        if (invaderalive[i, j].Equals("YES"))
                        {

                            //invader intersezione blocco
                            if (rectmattone1.Intersects(rectinvader[i, j]))
                            {
                                colpimattone1 = colpimattone1 + 2;
                                

                            }

                            if (rectmattone1a.Intersects(rectinvader[i, j]))
                            {
                                colpimattone1 = colpimattone1 + 2;


                            }


                            if (rectmattone2.Intersects(rectinvader[i, j]))
                            {
                                colpimattone2 = colpimattone2 + 2;


                            }

                            if (rectmattone2a.Intersects(rectinvader[i, j]))
                            {
                                colpimattone2 = colpimattone2 + 2;


                            }


                            if (rectmattone3.Intersects(rectinvader[i, j]))
                            {
                                colpimattone3 = colpimattone3 + 2;
                                

                            }

                            if (rectmattone3a.Intersects(rectinvader[i, j]))
                            {
                                colpimattone3 = colpimattone3 + 2;


                            }

                            if (rectmattone4.Intersects(rectinvader[i, j]))
                            {
                                colpimattone4 = colpimattone4 + 2;
                                

                            }

                            if (rectmattone4a.Intersects(rectinvader[i, j]))
                            {
                                colpimattone4 = colpimattone4 + 2;


                            }



                        }
                    }
                }






                ////////////////////////////////////////bullet/////////////////////////////////////////////
                if (bulletvisible.Equals("YES"))
                {
                    // The scan does not stop after a hit, so a bullet overlapping two living
                    // invaders in the same frame kills both.
                    for (int i = 0; i < rows; i++)
                    {
                        for (int j = 0; j < cols; j++)
                        {
                            if (invaderalive[i, j].Equals("YES"))
                            {

                                if (rectbullet.Intersects(rectinvader[i, j]))
                                {
                                    bulletvisible = "NO";
                                    invaderalive[i, j] = "NO";
                                    uccisi++;



                                    //score
                                    if (invaderalive[4, 0] == "NO" && rectbullet.Intersects(rectinvader[4, 0]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[4, 1] == "NO" && rectbullet.Intersects(rectinvader[4, 1]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[4, 2] == "NO" && rectbullet.Intersects(rectinvader[4, 2]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[4, 3] == "NO" && rectbullet.Intersects(rectinvader[4, 3]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[4, 4] == "NO" && rectbullet.Intersects(rectinvader[4, 4]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[4, 5] == "NO" && rectbullet.Intersects(rectinvader[4, 5]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[4, 6] == "NO" && rectbullet.Intersects(rectinvader[4, 6]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[4, 7] == "NO" && rectbullet.Intersects(rectinvader[4, 7]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[4, 8] == "NO" && rectbullet.Intersects(rectinvader[4, 8]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[4, 9] == "NO" && rectbullet.Intersects(rectinvader[4, 9]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[3, 0] == "NO" && rectbullet.Intersects(rectinvader[3, 0]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[3, 1] == "NO" && rectbullet.Intersects(rectinvader[3, 1]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[3, 2] == "NO" && rectbullet.Intersects(rectinvader[3, 2]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[3, 3] == "NO" && rectbullet.Intersects(rectinvader[3, 3]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[3, 4] == "NO" && rectbullet.Intersects(rectinvader[3, 4]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[3, 5] == "NO" && rectbullet.Intersects(rectinvader[3, 5]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[3, 6] == "NO" && rectbullet.Intersects(rectinvader[3, 6]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[3, 7] == "NO" && rectbullet.Intersects(rectinvader[3, 7]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[3, 8] == "NO" && rectbullet.Intersects(rectinvader[3, 8]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }
                                    if (invaderalive[3, 9] == "NO" && rectbullet.Intersects(rectinvader[3, 9]) == true)
                                    {

                                        punteggio = punteggio + 100;
                                    }

                                    if (invaderalive[2, 0] == "NO" && rectbullet.Intersects(rectinvader[2, 0]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[2, 1] == "NO" && rectbullet.Intersects(rectinvader[2, 1]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[2, 2] == "NO" && rectbullet.Intersects(rectinvader[2, 2]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[2, 3] == "NO" && rectbullet.Intersects(rectinvader[2, 3]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[2, 4] == "NO" && rectbullet.Intersects(rectinvader[2, 4]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[2, 5] == "NO" && rectbullet.Intersects(rectinvader[2, 5]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[2, 6] == "NO" && rectbullet.Intersects(rectinvader[2, 6]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[2, 7] == "NO" && rectbullet.Intersects(rectinvader[2, 7]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[2, 8] == "NO" && rectbullet.Intersects(rectinvader[2, 8]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[2, 9] == "NO" && rectbullet.Intersects(rectinvader[2, 9]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }

                                    if (invaderalive[1, 0] == "NO" && rectbullet.Intersects(rectinvader[1, 0]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[1, 9] == "NO" && rectbullet.Intersects(rectinvader[1, 9]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[1, 1] == "NO" && rectbullet.Intersects(rectinvader[1, 1]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[1, 2] == "NO" && rectbullet.Intersects(rectinvader[1, 2]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[1, 3] == "NO" && rectbullet.Intersects(rectinvader[1, 3]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[1, 4] == "NO" && rectbullet.Intersects(rectinvader[1, 4]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[1, 5] == "NO" && rectbullet.Intersects(rectinvader[1, 5]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[1, 6] == "NO" && rectbullet.Intersects(rectinvader[1, 6]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[1, 7] == "NO" && rectbullet.Intersects(rectinvader[1, 7]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }
                                    if (invaderalive[1, 8] == "NO" && rectbullet.Intersects(rectinvader[1, 8]) == true)
                                    {

                                        punteggio = punteggio + 200;
                                    }


                                    if (invaderalive[0, 0] == "NO" && rectbullet.Intersects(rectinvader[0, 0]) == true)
                                    {

                                        punteggio = punteggio + 400;
                                    }
                                    if (invaderalive[0, 1] == "NO" && rectbullet.Intersects(rectinvader[0, 1]) == true)
                                    {

                                        punteggio = punteggio + 400;
                                    }
                                    if (invaderalive[0, 2] == "NO" && rectbullet.Intersects(rectinvader[0, 2]) == true)
                                    {

                                        punteggio = punteggio + 400;
                                    }
                                    if (invaderalive[0, 3] == "NO" && rectbullet.Intersects(rectinvader[0, 3]) == true)
                                    {

                                        punteggio = punteggio + 400;
                                    }
                                    if (invaderalive[0, 4] == "NO" && rectbullet.Intersects(rectinvader[0, 4]) == true)
                                    {

                                        punteggio = punteggio + 400;
                                    }
                                    if (invaderalive[0, 5] == "NO" && rectbullet.Intersects(rectinvader[0, 5]) == true)
                                    {

                                        punteggio = punteggio + 400;
                                    }
                                    if (invaderalive[0, 6] == "NO" && rectbullet.Intersects(rectinvader[0, 6]) == true)
                                    {

                                        punteggio = punteggio + 400;
                                    }
                                    if (invaderalive[0, 7] == "NO" && rectbullet.Intersects(rectinvader[0, 7]) == true)
                                    {

                                        punteggio = punteggio + 400;
                                    }
                                    if (invaderalive[0, 8] == "NO" && rectbullet.Intersects(rectinvader[0, 8]) == true)
                                    {

                                        punteggio = punteggio + 400;
                                    }
                                    if (invaderalive[0, 9] == "NO" && rectbullet.Intersects(rectinvader[0, 9]) == true)
                                    {

                                        punteggio = punteggio + 400;
                                    }


                                }
                            }
                        }

                    }
                }




                // The top-of-screen release runs only while Space is held: the bullet is freed
                // once its Y minus its height drops below 0. In frames without Space it keeps
                // rising and stays active.
                if (keyboard.IsKeyDown(Keys.Space))
                {

                    if (rectbullet.Y - rectbullet.Height < 0)
                    {
                        bulletvisible = "NO";
                    }
                }

                //level up

                int invadervivi = 0;
                // Counts the living cells in the grid.
                for (int i = 0; i < rows; i++)
                {
                    for (int j = 0; j < cols; j++)
                    {
                        if (invaderalive[i, j].Equals("YES"))
                            invadervivi++;
                    }
                }

                // Speed by kills: 2 to 4 gives 6, 7 to 8 gives 7, 11 to 18 gives 8, 21 to 28 gives
                // 9, 31 to 38 gives 10, 41 to 47 gives 12, and 49 gives 17. Other counts match no
                // branch and keep the previous speed, so at 5 kills it stays 6.
                if (uccisi == 49)
                    invaderspeed = 17;

                if ((uccisi > 40 && uccisi < 48))
                {
                    invaderspeed = 12;

                }

                if ((uccisi > 30 && uccisi < 39))
                {
                    invaderspeed = 10;

                }


                if ((uccisi > 20 && uccisi < 29))
                {
                    invaderspeed = 9;

                }

                if ((uccisi > 10 && uccisi < 19))
                {
                    invaderspeed = 8;

                }

                if ((uccisi > 6 && uccisi < 9))
                {
                    invaderspeed = 7;


                }

                if ((uccisi > 1 && uccisi < 5))
                {
                    invaderspeed = 6;

                }


            }




            // Exit is checked on every frame, in the menu as well as in play.
            if (keyboard.IsKeyDown(Keys.Escape))
                {
                Exit();
            }

            // P pauses and R resumes. R also closes the instructions below, so one key leaves both
            // overlays.
            if(keyboard.IsKeyDown(Keys.P))
            {
                pause = true;
            }

            if(keyboard.IsKeyDown(Keys.R))
            {
                pause = false;
            }

            // Back returns to the menu with entry 1 selected and resets the score-file counter.
            // Invaders, score, lives and bricks keep their values.
            if(keyboard.IsKeyDown(Keys.Back))
            {
                contatorepunteggi = 0;
                numeroMenu = 1;
                Start = true;
                pause = false;

            }

            if(keyboard.IsKeyDown(Keys.I))
            {
                istruzion = true;
            }

            if (keyboard.IsKeyDown(Keys.R))
            {
                istruzion = false;
            }


            base.Update(gameTime);
        }

        /// <summary>
        /// Music starts once, before the first Update; after that the M key only pauses and resumes
        /// it.
        /// </summary>
        protected override void BeginRun()
        {
            
            MediaPlayer.Play(backgroundMusic);
            base.BeginRun();
        }

        /// <summary>
        /// Draws everything in one sprite batch. Later full-screen images cover earlier ones, so
        /// the order is: menu, menu entry image, scene, then the pause and instruction overlays.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            KeyboardState keyboard = Keyboard.GetState();

            // Clears to a solid colour before the first full-screen image is drawn over it.
            GraphicsDevice.Clear(Color.CornflowerBlue);

           

            spriteBatch.Begin();

            // The plain menu is drawn every frame as the bottom layer, so numeroMenu 0 shows only
            // this image.
            spriteBatch.Draw(menu, GraphicsDevice.Viewport.Bounds, Color.White);

            // Entry 1 shows its menu image and, once started, the playfield background over it.
            if (numeroMenu == 1)
            {
                spriteBatch.Draw(menu1, GraphicsDevice.Viewport.Bounds, Color.White);

                if (Start==false)
                {

                    spriteBatch.Draw(sfondo, GraphicsDevice.Viewport.Bounds, Color.White);
                }

                



            }
            
            // Entry 3 shows its menu image and, once started and unpaused, the instructions image
            // over it.
            if(numeroMenu==3)
            {
                spriteBatch.Draw(menu3, GraphicsDevice.Viewport.Bounds, Color.White);
                if (Start == false && pause == false)
                {

                    spriteBatch.Draw(istruzione, GraphicsDevice.Viewport.Bounds, Color.White);
                }
                


            }
            

            
            // Entry 2 shows its menu image. While started and unpaused, each drawn frame bumps the
            // counter that makes Update open the score file when it equals 1.
            if(numeroMenu==2)
            {
                spriteBatch.Draw(menu2, GraphicsDevice.Viewport.Bounds, Color.White);
                if (Start == false && pause == false)
                {

                    contatorepunteggi= contatorepunteggi + 1;
                }
            }
            



            // The game scene is drawn whenever entry 1 is active after start. This includes paused
            // and game-over frames, which are then covered by overlays.
            if (Start == false&& numeroMenu==1) {

               

                spriteBatch.Draw(sfondo, GraphicsDevice.Viewport.Bounds, Color.White);

                for (int i = 0; i < rows; i++)
                {
                    for (int j = 0; j < cols; j++)
                    {
                        // Only living cells are drawn, each with its row's texture.
                        if (invaderalive[i, j].Equals("YES"))
                            spriteBatch.Draw(invader[i], rectinvader[i, j], Color.White);
                    }
                }



                spriteBatch.Draw(ship, rectship, Color.White);

                // With vite at 3, all icons show. Afterwards iconevite hides them from the left:
                // at 2 vita1 disappears, at 1 vita2 disappears, and at 0 vita3 disappears.
                if(vite==3 || iconevite==3)
                    spriteBatch.Draw(vita1, rectvita1, Color.White);

                if (vite == 3 || iconevite>1)
                    spriteBatch.Draw(vita2, rectvita2, Color.White);

                if (vite == 3 || iconevite>0)
                    spriteBatch.Draw(vita3, rectvita3, Color.White);

                

                // Each brick shows its intact image at counter 0, its damaged image at 1, and
                // nothing from 2 on.
                if (colpimattone1 == 0)
                {
                    spriteBatch.Draw(mattone1, rectmattone1, Color.White);
                }
                

                if (colpimattone2 == 0)
                {
                    spriteBatch.Draw(mattone2, rectmattone2, Color.White);
                }

                if (colpimattone3 == 0)
                {
                    spriteBatch.Draw(mattone3, rectmattone3, Color.White);
                }

                if (colpimattone4 == 0)
                {
                    spriteBatch.Draw(mattone4, rectmattone4, Color.White);
                }


                if (colpimattone1 == 1)
                {
                    spriteBatch.Draw(mattone1a, rectmattone1a, Color.White);
                }

                if (colpimattone2 == 1)
                {
                    spriteBatch.Draw(mattone2a, rectmattone2a, Color.White);
                }

                if (colpimattone3 == 1)
                {
                    spriteBatch.Draw(mattone3a, rectmattone3a, Color.White);
                }

                if (colpimattone4 == 1)
                {
                    spriteBatch.Draw(mattone4a, rectmattone4a, Color.White);
                }







                // The bonus window uses total time since the program started, menu time included,
                // and covers seconds 16 to 59 of the first minute. Its position advances in Draw,
                // even while paused or after it was shot, but it is only drawn while bonusvisible
                // is "YES".
                if (ora.Seconds > 15 && ora.Minutes < 1)
                {
                    if (bonusvisible.Equals("YES"))
                       spriteBatch.Draw(bonus, rectbonus, Color.White);



                    
                    rectbonus.X = rectbonus.X + 3;
                }


                if (bulletvisible.Equals("YES"))
                    spriteBatch.Draw(bullet, rectbullet, Color.White);


                if (enemybulletvisible.Equals("YES"))
                    spriteBatch.Draw(enemybullet, rectenemybullet, Color.White);




                // ContentManager caches assets by name, so loading the fonts every frame returns
                // the already-loaded SpriteFont.
                spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont1"), "SCORE: ", new Vector2(10, 10), Color.LawnGreen);
                spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont1"), " " + punteggio, new Vector2(80, 10), Color.White);
                spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont2"), "INVADER ALIVE ", new Vector2(650, 10), Color.LawnGreen);
                // The live-invader count shown is 50 minus kills.
                spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont2"), " " + (50 - uccisi), new Vector2(750, 10), Color.LightGreen);

                spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont1"), "VITE "+ vite, new Vector2(450, 450), Color.LawnGreen);


                // The win overlay and final score appear once all 50 invaders are dead.
                if (uccisi == 50)
                {
                    spriteBatch.Draw(win, GraphicsDevice.Viewport.Bounds, Color.White);

                    spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont1"), "SCORE: ", new Vector2(300, 400), Color.Black);
                    spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont1"), " " + punteggio, new Vector2(400, 400), Color.Black);

                }


                // The lose overlay and final score appear once vite reaches 0, whether from enemy
                // hits or from invaders reaching the ship.
                if (vite == 0)
                 {
                    spriteBatch.Draw(lose, GraphicsDevice.Viewport.Bounds, Color.White);

                    spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont1"), "SCORE: ", new Vector2(300, 400), Color.White);
                    spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont1"), " " + punteggio, new Vector2(400, 400), Color.White);

                }


               
                

                // Repeats Update's reach test so the lose screen also covers the frame in which a
                // living invader first crosses the ship's line.
                for (int i = 0; i < rows; i++)
                {
                    for (int j = 0; j < cols; j++)
                    {
                        if (invaderalive[i, j].Equals("YES"))
                        {
                            if(rectinvader[i,j].Y +rectinvader[i,j].Height> rectship.Y)
                            {
                                spriteBatch.Draw(lose, GraphicsDevice.Viewport.Bounds, Color.White);

                                spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont1"), "SCORE: ", new Vector2(300, 400), Color.White);
                                spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont1"), " " + punteggio, new Vector2(400, 400), Color.White);

                            }

                            
                        }
                        
                    
                    }
                }


                
            }
            

            


            // The pause image is drawn over the scene, with the score and invader count redrawn on
            // top of it.
            if (pause)
            {
                spriteBatch.Draw(pausa, GraphicsDevice.Viewport.Bounds, Color.White);




                spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont1"), "SCORE: ", new Vector2(10, 10), Color.LawnGreen);
                spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont1"), " " + punteggio, new Vector2(80, 10), Color.Black);
                spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont2"), "INVADER ALIVE ", new Vector2(650, 10), Color.LawnGreen);
                spriteBatch.DrawString(Content.Load<SpriteFont>("SpriteFont2"), " " + (50 - uccisi), new Vector2(750, 10), Color.LightGreen);

               




            }

            // The instructions overlay is drawn last, so it covers every other layer.
            if(istruzion)
            {
                spriteBatch.Draw(istruzione, GraphicsDevice.Viewport.Bounds, Color.White);
            }








            // End submits the batched sprites in the order they were drawn.
            spriteBatch.End();




            base.Draw(gameTime);
        }

    }
}
