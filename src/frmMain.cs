/*
 * Runs the game on Windows Forms timers. The round banner timer starts the alien timer, whose tick
 * moves all forty aliens through AlienMove; AlienMove also decides losses and launches the single
 * enemy shot. Key presses switch the ship and bullet timers on and off, and the bullet timer's
 * tick does hit tests, scoring and the win check. All handlers share the form's fields: the
 * aliens array filled on load, the pause flag that gates input, move for the current horizontal
 * step, and the score, kill and round counters. Restart lays out the grid again and hands control
 * back to the round banner timer.
 */
using SpaceInvaders.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SpaceInvaders
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        //fills the PictureBox array with the enemies
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Index i holds picBox(i+1), so indices 0-9 are the top row from left to right, 10-19
            // the second row, 20-29 the third and 30-39 the bottom. Restart's layout relies on
            // this order, and every slot must be filled before timer1 first ticks.
            aliens[0] = picBox1;
            aliens[1] = picBox2;

            aliens[2] = picBox3;
            aliens[3] = picBox4;

            aliens[4] = picBox5;
            aliens[5] = picBox6;

            aliens[6] = picBox7;
            aliens[7] = picBox8;

            aliens[8] = picBox9;
            aliens[9] = picBox10;

            aliens[10] = picBox11;
            aliens[11] = picBox12;

            aliens[12] = picBox13;
            aliens[13] = picBox14;

            aliens[14] = picBox15;
            aliens[15] = picBox16;

            aliens[16] = picBox17;
            aliens[17] = picBox18;

            aliens[18] = picBox19;
            aliens[19] = picBox20;

            aliens[20] = picBox21;
            aliens[21] = picBox22;

            aliens[22] = picBox23;
            aliens[23] = picBox24;

            aliens[24] = picBox25;
            aliens[25] = picBox26;

            aliens[26] = picBox27;
            aliens[27] = picBox28;

            aliens[28] = picBox29;
            aliens[29] = picBox30;

            aliens[30] = picBox31;
            aliens[31] = picBox32;

            aliens[32] = picBox33;
            aliens[33] = picBox34;

            aliens[34] = picBox35;
            aliens[35] = picBox36;

            aliens[36] = picBox37;
            aliens[37] = picBox38;

            aliens[38] = picBox39;
            aliens[39] = picBox40;
            }

        //controls length of time round id displayed when a new round is started
        private void roundTimer_Tick(object sender, EventArgs e)
        {
            // Fires once, two seconds after the banner is shown, either at startup (the timer is
            // enabled in the designer) or after Restart. It disables itself, so it acts as a
            // one-shot delay before play.
            lblRoundNumber.Visible = false;
            timer1.Enabled = true;
            roundTimer.Enabled = false;
            // Clearing pause is what lets KeyDown react again.
            pause = 0;
            
        }

        //controls the timer and moving of the enemies
        private void timer1_Tick(object sender, EventArgs e)
        {
            // All forty boxes move on each 300 ms tick, hidden ones included, so the grid keeps
            // its shape as aliens are shot. A loss in AlienMove stops timer1, and the rest of the
            // boxes are then left where the loss or Restart put them.
            for (int i=0; i < aliens.Length && timer1.Enabled; i++)
                AlienMove(i);
        }

        //controls left and right movement of ship and firing mechinism
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // While paused nothing starts, but KeyUp still stops movement.
            if (pause == 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                        timerMoveLeft.Enabled = true;
                        break;
                    case Keys.Right:
                        timerMove.Enabled = true;
                        break;
                    case Keys.Space:
                        // Only one player bullet exists, and a new shot is refused while
                        // timerBullet runs. The bullet starts centred on the ship horizontally, at
                        // the Top the last reset left it.
                        if (timerBullet.Enabled == false)
                        {
                            picBullet.Left = picShip.Left + (picShip.Width / 2);
                            timerBullet.Enabled = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        //stops the ship's movement when an arrow key is released
        private void frmMain_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    timerMoveLeft.Enabled = false;
                    break;
                case Keys.Right:
                    timerMove.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        //controls the movement of your ship to the right by 15 pixels every timer tick
        private void timerMove_Tick(object sender, EventArgs e)
        {
            // With the form 1050 wide the limit is 934, so the ship can reach Left 949 and its
            // 81-pixel body ends at 1030.
            if(picShip.Left <= this.Width - 116)
            picShip.Left = picShip.Left+15;
        }

        //controls the movement of your ship to the left by 15 pixels every timer tick
        private void timerMoveLeft_Tick(object sender, EventArgs e)
        {
            // Steps are 15 pixels, so from Left 10 one more step leaves the ship at -5.
            if (picShip.Left >= 10)
                picShip.Left = picShip.Left-15;
        }

        //controls movement of shot from Player side
        private void timerBullet_Tick(object sender, EventArgs e)
        {
            // The bullet climbs 20 pixels every 50 ms.
            picBullet.Visible = true;
            picBullet.Top = picBullet.Top - 20;

            for (int i=0; i < aliens.Length; i++)
            {
                // Tests only the bullet's top-left corner against each visible alien's rectangle,
                // inclusive on all sides.
                if( picBullet.Left <= aliens[i].Left + aliens[i].Width && picBullet.Left >= aliens[i].Left && 
                    picBullet.Top <= aliens[i].Top + aliens[i].Height && picBullet.Top >= aliens[i].Top && aliens[i].Visible == true)
                {
                    aliens[i].Visible = false;
                    picBullet.Visible = false;
                    // Returning the bullet to the ship's Top is where the next shot starts from.
                    picBullet.Top = picShip.Top;
                    timerBullet.Enabled = false;
                    killed++;
                    score = score + 100;
                    lblScore.Text = "Score: " + score.ToString();
                }
            }

            if (picBullet.Top < 0)
            {
                picBullet.Visible = false;
                picBullet.Top = picShip.Top;
                timerBullet.Enabled = false;
            }

            // Forty kills means every alien is gone. The round number is raised before Restart so
            // the new banner and the faster step use it.
            if(killed == 40)
            {
                MessageBox.Show("You beat round " + roundNumber + "!" + "\nPress OK to continue playing", "You Win", MessageBoxButtons.OK, MessageBoxIcon.Information);
                roundNumber++;
                Restart();
            }
        }

        //provides visual to pause game
        private void picPause_Click(object sender, EventArgs e)
        {
            // The alien, ship and both shot timers stop here. pause = 1 blocks new key presses.
            timer1.Enabled = false;
            timerMove.Enabled = false;
            timerMoveLeft.Enabled = false;
            timerBullet.Enabled = false;
            enemyBulletTimer.Enabled = false;
            pause = 1;

            lblContinue.Visible = true;
            lblExit.Visible = true;
            lblRestart.Visible = true;
        }

        //closes application
        private void lblExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        //resumes the game from its pause state
        private void lblContinue_Click(object sender, EventArgs e)
        {
            // Resumes alien movement directly rather than going through the round banner, and the
            // shots that were in flight.
            timer1.Enabled = true;
            timerBullet.Enabled = picBullet.Visible;
            enemyBulletTimer.Enabled = enemyAttack == 1;
            pause = 0;

            lblContinue.Visible = false;
            lblExit.Visible = false;
            lblRestart.Visible = false;

        }

        //brings game back to original state and begins at round 1
        private void lblRestart_Click(object sender, EventArgs e)
        {
            lblContinue.Visible = false;
            lblExit.Visible = false;
            lblRestart.Visible = false;
            // The counters are reset before Restart because it writes the score label and round
            // banner from them.
            score = 0;
            roundNumber = 1;
            Restart();
        }

        //controls random shots from enemies aimed toward your playership
        private void enemyBulletTimer_Tick(object sender, EventArgs e)
        {
            // The shot falls 30 pixels per 30 ms tick.
            picEnemyShot.Top = picEnemyShot.Top + 30;

            // The ship's size (81 by 49) and the shot's width are written here as numbers, so they
            // must match the designer sizes.
            if ((picEnemyShot.Left + 34) >= picShip.Left && (picEnemyShot.Left <= picShip.Left + 81) &&
                (picEnemyShot.Top >= picShip.Top && (picEnemyShot.Top <= picShip.Top + 49)))
            {
                timer1.Enabled = false;
                timerMove.Enabled = false;
                timerMoveLeft.Enabled = false;
                pause = 1;
                DialogResult result = MessageBox.Show("You lost on round" + roundNumber + "!" + "\nYour score: " + score + "\nContinue playing?", "You Lose", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if(result == DialogResult.Yes)
                {
                    roundNumber = 1;
                    score = 0;
                    Restart();
                }
                else if(result == DialogResult.No)
                
                    Close();

                    // Runs after either answer, since only Close belongs to the else branch.
                    enemyBulletTimer.Enabled = false;
            }
            // Clearing enemyAttack lets AlienMove launch the next shot.
            if(picEnemyShot.Top >= this.Height)
            {
                enemyAttack = 0;
                picEnemyShot.Visible = false;
                enemyBulletTimer.Enabled = false;
            }
        }

        //controls movement of enemies on every tick
        public void AlienMove(int position)
        {
            // Next(0, 50) yields 0 to 49, so each alien has a one-in-fifty chance per tick of
            // being picked to fire.
            int randomShot = r.Next(0, 50);

            //reverses the movement when enemies reach the left or right side of game window
            if (picBox40.Left <= 591)
            {
                // Direction is steered only by picBox40, the bottom-right box, whether or not it
                // is still visible. Its left limit is 591 and its right limit is Width - 93, which
                // is 957 on a 1050-wide form. Every alien handled while a limit holds drops 51
                // pixels and takes the new step: round 1 gives 5 + 3 = 8, round 2 gives 11.
                move = (5 + (3 * roundNumber));
                aliens[position].Top = aliens[position].Top + 51;
            }
            else if (picBox40.Left >= this.Width - 93)
            {
                move = (-5 - (3 * roundNumber));
                aliens[position].Top = aliens[position].Top + 51;
            }
            // move keeps its old value between edges, so a new round's speed applies from the
            // first edge reached.
            aliens[position].Left = aliens[position].Left + move;

            //if any enemy gets to the same level as PlayerShip, game ends and restart conditions are presented
            if (aliens[position].Image != null && aliens[position].Visible == true && aliens[position].Top + 45 >= picShip.Top)
            {
                // Triggers when a visible alien's bottom (Top + 45) reaches the ship's Top, so shot
                // aliens do not count. The bottom row starts at 168 and must reach 466 against a
                // ship at 511, which six drops of 51 do (474).
                timer1.Enabled = false;
                timerMove.Enabled = false;
                timerMoveLeft.Enabled = false;
                pause = 1;
                DialogResult result = MessageBox.Show("You lost on round" + roundNumber + "!" + "\nYour score: " + score + "\nContinue playing?", "You Lose", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result == DialogResult.Yes)
                {
                    roundNumber = 1;
                    score = 0;
                    Restart();
                }
                else if (result == DialogResult.No)
                {
                    Close();
                }
            }
            //this will control random attacks against the player during the game

            if (aliens[position].Image != null && aliens[position].Visible == true && randomShot == 10 && enemyAttack == 0)
            {
                // The shot appears near the firing alien's lower left. enemyAttack = 1 stops any
                // other alien firing until the shot leaves the form or hits.
                picEnemyShot.Top = aliens[position].Top + 36;
                picEnemyShot.Left = aliens[position].Left + 12;
                picEnemyShot.Visible = true;
                enemyAttack = 1;
                enemyBulletTimer.Enabled = true;
            }
        }

        public void Restart()
        {
            // Stops the aliens and blocks input until roundTimer's tick clears pause two seconds
            // later.
            timer1.Enabled = false;
            pause = 1;
            for (int i = 0; i < aliens.Length; i++)
            {
                picShip.Left = 1024 / 2;
                lblScore.Text = "Score: " + score;
                aliens[i].Visible = true;

                // Rows follow the index order set on load: the column is i modulo 10, Left = 16 +
                // 64 × column, and the Tops are 12, 64, 115 and 168. For example, i = 23 lands at
                // Top 115, Left 208.
                if (i >= 0 && i <= 9)
                {
                    aliens[i].Top = 12;
                    aliens[i].Left = 16 + (64 * i);
                }

                if (i >= 10 && i <= 19)
                {
                    aliens[i].Top = 64;
                    aliens[i].Left = 16 + (64 * (i - 10));
                }

                if (i >= 20 && i <= 29)
                {
                    aliens[i].Top = 64 + (51);
                    aliens[i].Left = 16 + (64 * (i - 20));
                }

                if (i >= 30 && i <= 39)
                {
                    aliens[i].Top = 64 + (104);
                    aliens[i].Left = 16 + (64 * (i - 30));
                }
            }

            // The shot flag and kill count return to zero so the new wave can fire and be cleared,
            // and shots still in flight are taken off. move is left as it was.
            enemyAttack = 0;
            enemyBulletTimer.Enabled = false;
            picEnemyShot.Visible = false;
            timerBullet.Enabled = false;
            picBullet.Visible = false;
            picBullet.Top = picShip.Top;
            killed = 0;
            lblRoundNumber.Text = "Round " + roundNumber;
            lblRoundNumber.Visible = true;
            roundTimer.Enabled = true;
        }
    }
}
