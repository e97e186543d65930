/*
 * Runs a single-screen shooter in which the player's tank slides along the bottom and fires upward
 * at rows of invaders that descend from the top, and the game ends when an active invader's bottom
 * edge reaches the lower edge of the screen. Update reads input, fires, resolves hits and prunes
 * dead or off-screen objects. It also advances the animation, spawn and music timers and refreshes
 * the shared gameOver flag. Draw moves squads down and bullets up one pixel per call before
 * rendering them, so their speed follows the draw rate. On game over Draw also shows the game-over
 * image and starts the closing sounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace SpaceInvaders
{
    /// <summary>
    /// All game state lives in fields, and the helper methods are static and take that state as
    /// arguments. Anything a helper must change therefore has to be a reference object, a ref
    /// parameter, or a return value that the caller assigns back, as happens with tankPos, elapsed
    /// and gameOver.
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
      
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        Texture2D tank1;
        Texture2D tank2;
        Texture2D backgroundImage;
        Texture2D invader1;
        Texture2D invader2;
        Texture2D bullet1;
        Texture2D bullet2;
        Texture2D gameOverImage;

        TankClass tank = new TankClass();
        List<InvaderSquad> invaderSquadList = new List<InvaderSquad>();
        List<Bullet> bulletList = new List<Bullet>();

        Random rand = new Random();

        /// <summary>
        /// Milliseconds since the tank last swapped its animation frame. Update adds to it every
        /// call and passes it by ref to isTankMoving, which resets it, so it keeps growing while
        /// the tank stands still.
        /// </summary>
        float elapsed;
        /// <summary>
        /// Milliseconds since the last shot. A shot needs at least fireDelay (250 ms), so holding
        /// Space fires about four bullets per second.
        /// </summary>
        float fireElapsed;
        /// <summary>
        /// Seconds to wait after the game-over synth starts before the epitaph music is played,
        /// counted in epitaphElapsed.
        /// </summary>
        float epitaphDelay =3;
        float epitaphElapsed;
        float fireDelay = 250;
        /// <summary>
        /// Seconds of silence between background tracks, counted in musicElapsed only while the
        /// current track is stopped.
        /// </summary>
        float musicDelay = 4;
        float musicElapsed;

        /// <summary>
        /// Tank bounds in pixels, replaced each Update by the rectangle that isTankMoving returns.
        /// </summary>
        public Rectangle tankPos;

        /// <summary>
        /// Seconds since the last squad spawned, or since start; it is reset only when a squad is
        /// actually added.
        /// </summary>
        double elapsedSecs;
        /// <summary>
        /// Is 0 while backgroundMusic is the current track and 1 while backgroundMusic2 is, so the
        /// rotation in Update knows which track to start next.
        /// </summary>
        int backgroundTrack;

        bool gameOver;
        bool playerFail;
        /// <summary>
        /// Set once the game-over synth has been started, so Draw never starts it a second time.
        /// </summary>
        bool gameOverPlayed;

        SoundEffect backgroundMusic;
        SoundEffect backgroundMusic2;
        SoundEffect fireCannon;
        SoundEffect engineLoop;
        SoundEffect gameOverMusic;
        SoundEffect gameOverSynth;
        SoundEffect bloop;

        SoundEffectInstance backgroundMusicInst;
        SoundEffectInstance gameOverMusicInst;
        SoundEffectInstance fireCannonInst;
        SoundEffectInstance bloopInst;
        SoundEffectInstance engineLoopInst;
        SoundEffectInstance gameOverSynthInst;
        

        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

            //sets the game window resolution
            graphics.PreferredBackBufferWidth = 800;
            graphics.PreferredBackBufferHeight = 600;
        }

        


        protected override void Initialize()
        {

            //initializing tank stats
            tank.moving = false;
            tank.elapsed = 0;
            tank.frameNum = 0;

            

            base.Initialize();
        }

       

        /// Load your graphics  pipeline. in this case I load images, create  rectangles and set texture to rectangles
        protected override void LoadContent()
        {

            //spritebatch meh
            spriteBatch = new SpriteBatch(GraphicsDevice);

            //load images into 2d Texture
            tank1 = Content.Load<Texture2D>("Objects//TankStationary");
            tank2 = Content.Load<Texture2D>("Objects//TankMoving");
            backgroundImage = Content.Load<Texture2D>("Objects//spaceBackgroung1Resized");

            tank.frame0 = tank1;
            tank.frame1 = tank2;

            tank.engineSpinDown = 300;
            tank.engineElapsed = 0;

            // Centres the tank horizontally on the bottom edge, sized from the stationary texture.
            // With the 800×600 buffer and, say, a 60×40 texture, this gives X = 400 − 30 = 370 and
            // Y = 600 − 40 = 560.
            tankPos = new Rectangle((graphics.GraphicsDevice.Viewport.Width / 2) - (tank1.Width / 2),
                graphics.GraphicsDevice.Viewport.Height - tank1.Height, tank1.Width, tank1.Height);

            // Milliseconds between the tank's two frames while it moves; the engine fade below it
            // lasts 300 ms.
            tank.delay = 800;

            invader1 = Content.Load<Texture2D>("Objects//Invader1");
            invader2 = Content.Load<Texture2D>("Objects//Invader2");
            bullet1 = Content.Load<Texture2D>("Objects//Bullet1Edited");
            bullet2 = Content.Load<Texture2D>("Objects//Bullet2Edited");
            gameOverImage = Content.Load<Texture2D>("Objects//gameOver");

            backgroundMusic = Content.Load<SoundEffect>("Sounds//Music//DigitalTuneConverted");
            backgroundMusic2 = Content.Load<SoundEffect>("Sounds//Music//SpaceCrusaderTuneCut");
            // The first track starts here at volume 0.05, while the tracks started later by the
            // rotation in Update play at 0.1.
            backgroundMusicInst = backgroundMusic.CreateInstance();
            backgroundMusicInst.Volume = (0.05f);
            backgroundMusicInst.Play();

            gameOverMusic = Content.Load<SoundEffect>("Sounds//Music//GameOverEpitaph");
            // Created now but played only from Draw, after the game is over.
            gameOverMusicInst = gameOverMusic.CreateInstance();
            gameOverMusicInst.Volume = 0.1f;


            fireCannon = Content.Load<SoundEffect>("Sounds//Effects//MortarExplosion1");
            engineLoop = Content.Load<SoundEffect>("Sounds//Effects//TankEngineSound1");
            gameOverSynth = Content.Load<SoundEffect>("Sounds//Effects/SynthesizedGameOver2");
            gameOverSynthInst = gameOverSynth.CreateInstance();
            bloop = Content.Load<SoundEffect>("Sounds//Effects//Bloop2");
            engineLoopInst = engineLoop.CreateInstance();
            engineLoopInst.Volume = 0.1f;

        }

       
        protected override void UnloadContent()
        {
            
        }

        
        protected override void Update(GameTime gameTime)
        {
            // Counted on every Update, even while Space is up, so the first press after a pause
            // fires at once.
            fireElapsed += (float)gameTime.ElapsedGameTime.TotalMilliseconds;
        
            if (Keyboard.GetState().IsKeyDown(Keys.Escape))
            {
                Exit();
            }
                        //fires tank main gun when the space bar is pressed if the fire delay has been reached
            if (Keyboard.GetState().IsKeyDown(Keys.Space))
            {
                // Shots are blocked once the game is over.
                if (fireElapsed >= fireDelay && !gameOver)
                {
                    fireMainGun(tankPos, tank, bullet1, bullet2, bulletList, fireCannon);
                    fireElapsed = 0;
                }

            }
            
            // Collisions are resolved before the removal passes below, so bullets and invaders
            // deactivated here are pruned in the same Update.
            checkForBulletCollision(bulletList, invaderSquadList, bloop);
            

            //this removes dead invaders and invader that are gone off the screen
            invaderSquadList.RemoveAll(o => o.members.All(c => c.active == false) || o.pos.Y >= graphics.GraphicsDevice.Viewport.Height);

            // A bullet leaves the list after a hit or once its bottom edge is above y = 0. Draw
            // uses the same bound to stop moving it.
            bulletList.RemoveAll(o => o.active == false || o.pos.Y + o.activeFrame.Height < 0);

            //checks how many ms have passed since the tank last swapped its frame
            elapsed += (float)gameTime.ElapsedGameTime.TotalMilliseconds;
            //checks how many second this game has run
            elapsedSecs += gameTime.ElapsedGameTime.TotalSeconds;


            //checks if tank is moving
            tankPos=isTankMoving(tank, ref elapsed, tankPos, graphics, gameOver, engineLoopInst, gameTime);

            //loops through every invader to test wether they need to be swapped to their other frame
            swapInvaderFrame(invaderSquadList, gameTime);
            swapBulletFrame(bulletList, gameTime);
            //checks if the game is over
            gameOver = checkGameState(invaderSquadList, gameOver, playerFail, graphics);

            // A fresh threshold from 2 to 9 seconds is drawn on every Update, so a spawn grows
            // more likely the longer elapsedSecs runs. At 5.5 s the thresholds 2–5 pass, a 4-in-8
            // chance per Update. From 9 s on, every eligible Update spawns.
            int spawnTime = rand.Next(2, 10);


            //this if statement checks if there are no initial invader squads for the first time the game is run. other wise
            //it checks if all the current squads have moved over one row so another can be spawned an be created.
            if (elapsedSecs >= spawnTime)
            {
                // Every existing squad must have its top below y = 0, that is, be fully on screen.
                // Since a new row starts one invader height above the top, rows never overlap.
                if (invaderSquadList.Count == 0 || (invaderSquadList.All(o => o.pos.Y > 0)))
                {
                    if (!gameOver)
                    {

                        InvaderSquad squad = new InvaderSquad();
                        //initializing squad members as a list of the invaderClass
                        squad.members = new List<InvaderClass>();
                        // generateInvaderSquad adds to the members list created just above, so
                        // that list must exist first.
                        squad = generateInvaderSquad(squad, rand, invader1, invader2, graphics);
                        invaderSquadList.Add(squad);
                        elapsedSecs = 0;
                    }
                }
            }

            // This runs only in the gap after a track ends. Draw stops the music on game over, and
            // the gameOver check here keeps it from restarting.
            if (backgroundMusicInst.State == SoundState.Stopped && !gameOver)
            {
                 
                musicElapsed += (float)gameTime.ElapsedGameTime.TotalSeconds;

                if (musicElapsed >= musicDelay)
                {

                    // backgroundTrack 0 means the first track just finished, so the second one
                    // starts and the flag flips to 1; the else branch does the reverse.
                    if (backgroundTrack == 0)
                    {
                        backgroundMusicInst = backgroundMusic2.CreateInstance();
                        backgroundMusicInst.Volume = 0.1f;
                        backgroundMusicInst.Play();
                        backgroundTrack = 1;
                    }
                    else
                    {
                        backgroundMusicInst = backgroundMusic.CreateInstance();
                        backgroundMusicInst.Volume = 0.1f;
                        backgroundMusicInst.Play();
                        backgroundTrack = 0;
                    }
                    musicElapsed = 0;
                }

                
            }
            
            base.Update(gameTime);
        }

        /// <summary>
        /// Reports game over when any active invader's bottom edge (pos.Y plus frame height)
        /// reaches the viewport height. For example, with a height of 600, an invader at Y 570 with
        /// a 30-pixel frame ends the game. Inactive invaders are ignored, and the incoming gameOver
        /// value is returned when none reaches the bottom.
        /// </summary>
        private static bool checkGameState(List<InvaderSquad> invaderSquadList, bool gameOver, bool playerFail, GraphicsDeviceManager graphics)
        {
            foreach (InvaderSquad squad in invaderSquadList)
            {
                foreach (InvaderClass invader in squad.members)
                {
                    if (invader.active)
                    {
                        if (invader.pos.Y + invader.activeFrame.Height >= graphics.GraphicsDevice.Viewport.Height)
                        {
                            gameOver = true;
                            playerFail = true;
                        }
                    }

                }


            }
            return gameOver;
        }

        /// <summary>
        /// Tests each active bullet whose bottom is not above the screen against each active
        /// invader. A hit needs the bullet's top y inside the invader's vertical span and either
        /// its left or its right x edge inside the horizontal span. For example, an invader at X
        /// 100 with width 40 and a bullet at X 135 with width 10 collide, because 135 lies in
        /// 100–140. A hit deactivates both, counts the hit, flags the bullet's collision and plays
        /// the bloop. Rechecking b.active in the inner loop lets one bullet remove at most one
        /// invader.
        /// </summary>
        private static void checkForBulletCollision(List<Bullet> bulletList, List<InvaderSquad> invaderSquadList, SoundEffect bloop)
        {
            foreach (Bullet b in bulletList)
            {
                if (b.active)
                {
                    if ((b.pos.Y + b.frame1.Height) >= 0)
                    {
                        foreach (InvaderSquad squad in invaderSquadList)
                        {
                            foreach (InvaderClass invader in squad.members)
                            {
                                if (invader.active && b.active && (invader.pos.Y + invader.activeFrame.Height >= b.pos.Y) && invader.pos.Y <= b.pos.Y)
                                {
                                    if ((b.pos.X >= invader.pos.X && b.pos.X <= invader.pos.X + invader.activeFrame.Width) ||
                                        (b.pos.X + b.activeFrame.Width >= invader.pos.X && b.pos.X + b.activeFrame.Width <=
                                        invader.pos.X + invader.activeFrame.Width))
                                    {
                                        invader.active = false;
                                        invader.hits = invader.hits + 1;
                                        b.active = false;
                                        b.collision = true;
                                        bloop.Play(0.03f, 0f, 0f);
                                    }
                                }

                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a bullet that starts on frame0 with a 50 ms animation delay, plays the cannon
        /// sound quietly and appends the bullet to bulletList. The bullet's upward motion happens
        /// in Draw, not here.
        /// </summary>
        private static void fireMainGun(Rectangle tankPos, TankClass tank, Texture2D bullet1, Texture2D bullet2, List<Bullet> bulletList, SoundEffect fireCannon)
        {
            Bullet b = new Bullet();
            b.active = true;
            b.frame0 = bullet1;
            b.frame1 = bullet2;
            b.activeFrame = b.frame0;
            b.elapsed = 0;
            b.delay = 50f;
            b.frameNum = 0;
            b.collision = false;
            //I set the bullet position to the top of the tank
            b.pos = new Vector2(tankPos.X + tank.activeFrame.Width / 2 - b.activeFrame.Width / 2, tankPos.Y);


            fireCannon.Play(0.01f, 0f, 0f);

            //adds the bullet to a list
            bulletList.Add(b);
        }

        /// <summary>
        /// Picks the row's left edge at random, between one invader width and the viewport width
        /// minus one width. It then picks a member count that keeps the row inside the screen and
        /// fills the caller's squad, whose members list must already exist.
        /// </summary>
        private static InvaderSquad generateInvaderSquad(InvaderSquad squad, Random rand, Texture2D invader1, Texture2D invader2, GraphicsDeviceManager graphics)
        {
            //generates random distance from the left edge of the game window
            int distanceFromOrigin = rand.Next(invader1.Width, graphics.GraphicsDevice.Viewport.Width - invader1.Width);
            int squadSize;
            //checks if invaders will fit on the game screen without going off the screen
            if (distanceFromOrigin < 700)
            {
                // With an 800-pixel viewport and, say, 40-pixel invaders, a left edge of 300 gives
                // rand.Next(1, 460 / 40 = 11), so 1 to 10 members whose row ends by 300 + 400 =
                // 700. Left edges of 700 or more get a single invader.
                squadSize = rand.Next(1, (graphics.GraphicsDevice.Viewport.Width - invader1.Width - distanceFromOrigin) / invader1.Width);
            }
            else
            {
                squadSize = 1;
            }
            //loop initializes squad memebers
            for (int j = 0; j < squadSize; j++)
            {
                InvaderClass invader = new InvaderClass();
                // squadNumber is the member's slot in the row, and Draw offsets the invader by
                // that many frame widths from squad.pos.X.
                invader.squadNumber = j;
                invader.frame0 = invader1;
                invader.frame1 = invader2;
                invader.activeFrame = invader.frame0;
                invader.active = true;
                invader.hits = 0;
                invader.frameNum = 0;
                
                squad.members.Add(invader);
                squad.distanceFromOrigin = distanceFromOrigin;
                // The row starts one invader height above the screen, so Draw slides it in from
                // the top.
                squad.pos = new Vector2(distanceFromOrigin, 0 - invader1.Height);
            }
            return squad;
        }

        

        /// <summary>
        /// Adds the frame time to each invader's own timer and toggles between frame0 and frame1
        /// when the timer reaches that invader's delay (300 ms by default). The timer restarts at 0
        /// and drops any excess, so with 20 ms updates the swap lands on every 15th update.
        /// </summary>
        private static void swapInvaderFrame(List<InvaderSquad> invaderSquadList, GameTime gameTime)
        {
            if (invaderSquadList.Count > 0)
            {
                foreach (InvaderSquad squad in invaderSquadList)
                {

                    foreach (InvaderClass invader in squad.members)
                    {

                        invader.elapsed += (float)gameTime.ElapsedGameTime.TotalMilliseconds;
                        if (invader.elapsed >= invader.delay)
                        {
                            if (invader.frameNum == 0)
                            {
                                invader.activeFrame = invader.frame1;
                                invader.frameNum = 1;
                            }
                            else
                            {
                                invader.activeFrame = invader.frame0;
                                invader.frameNum = 0;
                            }
                            invader.elapsed = 0;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Works like swapInvaderFrame but uses each bullet's 50 ms delay. With 20 ms updates the
        /// timer reaches 60 on the third update, so the frame flips and the extra 10 ms is dropped.
        /// </summary>
        private static void swapBulletFrame(List<Bullet> bulletList, GameTime gameTime)
        {
            if (bulletList.Count > 0)
            {
                foreach (Bullet bullet in bulletList)
                {
                    bullet.elapsed += (float)gameTime.ElapsedGameTime.TotalMilliseconds;

                    if (bullet.elapsed >= bullet.delay)
                    {
                        if (bullet.frameNum == 0)
                        {
                            bullet.activeFrame = bullet.frame1;
                            bullet.frameNum = 1;
                        }
                        else
                        {
                            bullet.activeFrame = bullet.frame0;
                            bullet.frameNum = 0;
                        }
                        bullet.elapsed = 0;
                    }


                }
            }

        }

        //checks if the left or right arrows keys were pressed and moves the tank accordingly
        private static Rectangle isTankMoving(TankClass tank, ref float elapsed, Rectangle tankPos, GraphicsDeviceManager graphics, bool gameOver, SoundEffectInstance engineLoopInst, GameTime gameTime)
        {
            // Right is checked before Left, so holding both keys moves the tank right. Each branch
            // moves 3 pixels per Update: right while the right edge is left of the viewport width,
            // left while X is above 0. Game over, or no key held, falls to the stationary branch,
            // which restores frame0.
            if (Keyboard.GetState().IsKeyDown(Keys.Right) && tankPos.X + tank.activeFrame.Width < graphics.GraphicsDevice.Viewport.Width && !gameOver)
            {
                tank.moving = true;
                tankPos.X += 3; //move speed
            }
            else if (Keyboard.GetState().IsKeyDown(Keys.Left) && tankPos.X > 0 && !gameOver)
            {
                tank.moving = true;
                tankPos.X -= 3; //move speed
            }
            else
            {
                tank.moving = false;
                tank.activeFrame = tank.frame0;
            }
            //if tank is moving
            if (tank.moving)
            {
                //plays the tank engine sound
                engineLoopInst.Volume = 0.1f;
                // Movement cancels any engine fade in progress and starts the loop again if it is
                // not already playing.
                tank.engineElapsed = 0;
                if (engineLoopInst.State != SoundState.Playing)
                {
                    engineLoopInst.Play();
                }

                //checks to see if the elapsed time has passed the delay time then swaps frame
                if (elapsed >= tank.delay)
                {
                    if (tank.frameNum == 0)
                    {
                        tank.frameNum = 1;
                        tank.activeFrame = tank.frame1;
                    }
                    else
                    {
                        tank.frameNum = 0;
                        tank.activeFrame = tank.frame0;
                    }
                    elapsed = 0;
                }
            }
            else
            {
                //while the tank is not moving but the engine is still running the following makes a sound like a engine spin down 

                tank.engineElapsed += (float)gameTime.ElapsedGameTime.TotalMilliseconds;
                // Fades the engine in steps: 0.08 up to 50 ms after stopping, then 0.06, 0.04,
                // 0.02 and 0.009 in 50 ms bands up to 250 ms. It holds until 300 ms
                // (engineSpinDown), when the loop pauses and its volume and timer reset. After
                // that the bands repeat on the paused instance while the tank stays still.
                if (tank.engineElapsed >= tank.engineSpinDown)
                {
                    engineLoopInst.Pause();
                    engineLoopInst.Volume = 0.1f;
                    tank.engineElapsed = 0;
                }
                else if (tank.engineElapsed <= 50)
                {
                    engineLoopInst.Volume = 0.08f;
                }
                else if (tank.engineElapsed <= 100)
                {
                    engineLoopInst.Volume = 0.06f;
                }
                else if (tank.engineElapsed <= 150)
                {
                    engineLoopInst.Volume = 0.04f;
                }
                else if (tank.engineElapsed <= 200)
                {
                    engineLoopInst.Volume = 0.02f;
                }
                else if (tank.engineElapsed <= 250)
                {
                    engineLoopInst.Volume = 0.009f;
                }
            }  
            return tankPos;
        }

        protected override void Draw(GameTime gameTime)
        {
            //clears the background black after each draw call
            GraphicsDevice.Clear(Color.Black);


            spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend);         

            //draws background
            spriteBatch.Draw(backgroundImage, new Rectangle(0, 0, backgroundImage.Width, backgroundImage.Height),
                new Rectangle(0, 0, backgroundImage.Width, backgroundImage.Height), Color.White, 0f, new Vector2(0, 0), SpriteEffects.None, 1f);

            

            //Game over stuff
            if (gameOver)
            {
                // Stopped on every game-over frame. The music rotation in Update is skipped while
                // gameOver is set, so the music stays silent.
                backgroundMusicInst.Stop();
                
                spriteBatch.Draw(gameOverImage, new Vector2(0, 0), Color.White);

                // The synth starts once, on the first game-over frame. From then on epitaphElapsed
                // counts seconds, and the epitaph plays 3 s after the synth starts, not after it
                // ends.
                if(gameOverSynthInst.State==SoundState.Stopped && !gameOverPlayed)
                {
                    gameOverSynthInst.Volume = 0.3f;
                    gameOverSynthInst.Play();
                    gameOverPlayed = true;
                }

                else
                {
                    epitaphElapsed += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    if(epitaphElapsed >= epitaphDelay)
                    {
                        gameOverMusicInst.Volume = 0.1f;
                        gameOverMusicInst.Play();
                    }
                    

                }
                
            }
            


            //draws invaders set at a vector position while the squad is still on the screen
            if (invaderSquadList.Count > 0)
            {
                foreach (InvaderSquad squad in invaderSquadList)
                {

                    // Squads with no active member neither move nor draw, and Update removes them.
                    if (!squad.members.All(o => o.active == false))
                    {
                        if (squad.pos.Y <= graphics.GraphicsDevice.Viewport.Height)
                        {
                            // Squads descend one pixel per Draw call. The collision and game-over
                            // checks in the next Update read the rectangles set below.
                            squad.pos = new Vector2(squad.pos.X, squad.pos.Y + 1);
                            foreach (InvaderClass invader in squad.members)
                            {
                                //changing the invader rectangle
                                invader.pos = new Rectangle((int)squad.pos.X + (invader.activeFrame.Width * invader.squadNumber), (int)squad.pos.Y,
                                    invader.activeFrame.Width, invader.activeFrame.Height);
                                //draws the active invader in the list
                                if (invader.active)
                                {
                                    spriteBatch.Draw(invader.activeFrame, invader.pos, Color.White);
                                }

                            }
                        }
                    }
                    
                }
            }

            //draws tank bullets
            if(bulletList.Count>0)
            {
                foreach(Bullet bullet in bulletList)
                {
                    if (bullet.active)
                    {
                        // A bullet fully above the screen stops moving, and Update prunes it.
                        if(bullet.pos.Y+bullet.activeFrame.Height>0)
                        { 

                            //moves the bullet every frame
                            bullet.pos = new Vector2(bullet.pos.X, bullet.pos.Y - 1);
                            spriteBatch.Draw(bullet.activeFrame, bullet.pos, Color.White);
                        }
                    }
                }

            }

            //draws the tank
            spriteBatch.Draw(tank.activeFrame, tankPos, Color.White);

            //stuff set when drawing end
            spriteBatch.End();

            base.Draw(gameTime);
        }

    }



}
