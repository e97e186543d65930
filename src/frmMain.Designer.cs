namespace SpaceInvaders
{
    partial class frmMain
    {
        private System.Windows.Forms.PictureBox[] aliens = new System.Windows.Forms.PictureBox[40];
        private System.Random r = new System.Random((int)System.DateTime.Now.Ticks);

        private int move = 8;
        private int roundNumber = 1;
        private int pause = 1;
        private int score = 0;
        private int killed = 0;
        private int enemyAttack = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.PictureBox picShip;
        private System.Windows.Forms.PictureBox picBox1;
        private System.Windows.Forms.PictureBox picBox18;
        private System.Windows.Forms.PictureBox picBox17;
        private System.Windows.Forms.PictureBox picBox16;
        private System.Windows.Forms.PictureBox picBox15;
        private System.Windows.Forms.PictureBox picBox14;
        private System.Windows.Forms.PictureBox picBox13;
        private System.Windows.Forms.PictureBox picBox11;
        private System.Windows.Forms.PictureBox picBox12;
        private System.Windows.Forms.PictureBox picBox10;
        private System.Windows.Forms.PictureBox picBox9;
        private System.Windows.Forms.PictureBox picBox8;
        private System.Windows.Forms.PictureBox picBox7;
        private System.Windows.Forms.PictureBox picBox6;
        private System.Windows.Forms.PictureBox picBox5;
        private System.Windows.Forms.PictureBox picBox4;
        private System.Windows.Forms.PictureBox picBox3;
        private System.Windows.Forms.PictureBox picBox2;
        private System.Windows.Forms.PictureBox picBox40;
        private System.Windows.Forms.PictureBox picBox30;
        private System.Windows.Forms.PictureBox picBox27;
        private System.Windows.Forms.PictureBox picBox29;
        private System.Windows.Forms.PictureBox picBox26;
        private System.Windows.Forms.PictureBox picBox37;
        private System.Windows.Forms.PictureBox picBox38;
        private System.Windows.Forms.PictureBox picBox28;
        private System.Windows.Forms.PictureBox picBox35;
        private System.Windows.Forms.PictureBox picBox25;
        private System.Windows.Forms.PictureBox picBox34;
        private System.Windows.Forms.PictureBox picBox24;
        private System.Windows.Forms.PictureBox picBox33;
        private System.Windows.Forms.PictureBox picBox23;
        private System.Windows.Forms.PictureBox picBox32;
        private System.Windows.Forms.PictureBox picBox31;
        private System.Windows.Forms.PictureBox picBox22;
        private System.Windows.Forms.PictureBox picBox21;
        private System.Windows.Forms.PictureBox picBox20;
        private System.Windows.Forms.PictureBox picBox19;

        private System.Windows.Forms.PictureBox picBox39;
        private System.Windows.Forms.PictureBox picBox36;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerMove;
        private System.Windows.Forms.Timer timerMoveLeft;
        private System.Windows.Forms.PictureBox picBullet;
        private System.Windows.Forms.Timer timerBullet;
        private System.Windows.Forms.PictureBox picEnemyShot;
        private System.Windows.Forms.Label lblRoundNumber;
        private System.Windows.Forms.Timer roundTimer;
        private System.Windows.Forms.PictureBox picPause;
        private System.Windows.Forms.Label lblRestart;
        private System.Windows.Forms.Label lblContinue;
        private System.Windows.Forms.Label lblExit;
        private System.Windows.Forms.Label lblScore;
        private System.Windows.Forms.Timer enemyBulletTimer;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerMove = new System.Windows.Forms.Timer(this.components);
            this.timerMoveLeft = new System.Windows.Forms.Timer(this.components);
            this.timerBullet = new System.Windows.Forms.Timer(this.components);
            this.lblRoundNumber = new System.Windows.Forms.Label();
            this.roundTimer = new System.Windows.Forms.Timer(this.components);
            this.picPause = new System.Windows.Forms.PictureBox();
            this.picEnemyShot = new System.Windows.Forms.PictureBox();
            this.picBullet = new System.Windows.Forms.PictureBox();
            this.picShip = new System.Windows.Forms.PictureBox();
            this.picBox36 = new System.Windows.Forms.PictureBox();
            this.picBox39 = new System.Windows.Forms.PictureBox();
            this.picBox19 = new System.Windows.Forms.PictureBox();
            this.picBox20 = new System.Windows.Forms.PictureBox();
            this.picBox21 = new System.Windows.Forms.PictureBox();
            this.picBox22 = new System.Windows.Forms.PictureBox();
            this.picBox31 = new System.Windows.Forms.PictureBox();
            this.picBox32 = new System.Windows.Forms.PictureBox();
            this.picBox23 = new System.Windows.Forms.PictureBox();
            this.picBox33 = new System.Windows.Forms.PictureBox();
            this.picBox24 = new System.Windows.Forms.PictureBox();
            this.picBox34 = new System.Windows.Forms.PictureBox();
            this.picBox25 = new System.Windows.Forms.PictureBox();
            this.picBox35 = new System.Windows.Forms.PictureBox();
            this.picBox28 = new System.Windows.Forms.PictureBox();
            this.picBox38 = new System.Windows.Forms.PictureBox();
            this.picBox37 = new System.Windows.Forms.PictureBox();
            this.picBox26 = new System.Windows.Forms.PictureBox();
            this.picBox29 = new System.Windows.Forms.PictureBox();
            this.picBox27 = new System.Windows.Forms.PictureBox();
            this.picBox30 = new System.Windows.Forms.PictureBox();
            this.picBox40 = new System.Windows.Forms.PictureBox();
            this.picBox2 = new System.Windows.Forms.PictureBox();
            this.picBox3 = new System.Windows.Forms.PictureBox();
            this.picBox4 = new System.Windows.Forms.PictureBox();
            this.picBox5 = new System.Windows.Forms.PictureBox();
            this.picBox6 = new System.Windows.Forms.PictureBox();
            this.picBox7 = new System.Windows.Forms.PictureBox();
            this.picBox8 = new System.Windows.Forms.PictureBox();
            this.picBox9 = new System.Windows.Forms.PictureBox();
            this.picBox10 = new System.Windows.Forms.PictureBox();
            this.picBox12 = new System.Windows.Forms.PictureBox();
            this.picBox11 = new System.Windows.Forms.PictureBox();
            this.picBox13 = new System.Windows.Forms.PictureBox();
            this.picBox14 = new System.Windows.Forms.PictureBox();
            this.picBox15 = new System.Windows.Forms.PictureBox();
            this.picBox16 = new System.Windows.Forms.PictureBox();
            this.picBox17 = new System.Windows.Forms.PictureBox();
            this.picBox18 = new System.Windows.Forms.PictureBox();
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.lblRestart = new System.Windows.Forms.Label();
            this.lblContinue = new System.Windows.Forms.Label();
            this.lblExit = new System.Windows.Forms.Label();
            this.lblScore = new System.Windows.Forms.Label();
            this.enemyBulletTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnemyShot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBullet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerMove
            // 
            this.timerMove.Interval = 10;
            this.timerMove.Tick += new System.EventHandler(this.timerMove_Tick);
            // 
            // timerMoveLeft
            // 
            this.timerMoveLeft.Interval = 10;
            this.timerMoveLeft.Tick += new System.EventHandler(this.timerMoveLeft_Tick);
            // 
            // timerBullet
            // 
            this.timerBullet.Interval = 50;
            this.timerBullet.Tick += new System.EventHandler(this.timerBullet_Tick);
            // 
            // lblRoundNumber
            // 
            this.lblRoundNumber.AutoSize = true;
            this.lblRoundNumber.BackColor = System.Drawing.Color.DimGray;
            this.lblRoundNumber.Font = new System.Drawing.Font("AR DESTINE", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoundNumber.ForeColor = System.Drawing.Color.DarkRed;
            this.lblRoundNumber.Location = new System.Drawing.Point(431, 231);
            this.lblRoundNumber.Name = "lblRoundNumber";
            this.lblRoundNumber.Size = new System.Drawing.Size(199, 56);
            this.lblRoundNumber.TabIndex = 43;
            this.lblRoundNumber.Text = "Round 1";
            // 
            // roundTimer
            // 
            this.roundTimer.Enabled = true;
            this.roundTimer.Interval = 2000;
            this.roundTimer.Tick += new System.EventHandler(this.roundTimer_Tick);
            // 
            // picPause
            // 
            this.picPause.Image = global::SpaceInvaders.Properties.Resources.Pause;
            this.picPause.Location = new System.Drawing.Point(968, 14);
            this.picPause.Name = "picPause";
            this.picPause.Size = new System.Drawing.Size(47, 44);
            this.picPause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPause.TabIndex = 44;
            this.picPause.TabStop = false;
            this.picPause.Click += new System.EventHandler(this.picPause_Click);
            // 
            // picEnemyShot
            // 
            this.picEnemyShot.BackColor = System.Drawing.Color.White;
            this.picEnemyShot.Location = new System.Drawing.Point(272, 487);
            this.picEnemyShot.Name = "picEnemyShot";
            this.picEnemyShot.Size = new System.Drawing.Size(35, 10);
            this.picEnemyShot.TabIndex = 42;
            this.picEnemyShot.TabStop = false;
            this.picEnemyShot.Visible = false;
            // 
            // picBullet
            // 
            this.picBullet.BackColor = System.Drawing.Color.White;
            this.picBullet.Location = new System.Drawing.Point(621, 511);
            this.picBullet.Name = "picBullet";
            this.picBullet.Size = new System.Drawing.Size(9, 23);
            this.picBullet.TabIndex = 41;
            this.picBullet.TabStop = false;
            this.picBullet.Visible = false;
            // 
            // picShip
            // 
            this.picShip.BackColor = System.Drawing.Color.Transparent;
            this.picShip.Image = global::SpaceInvaders.Properties.Resources.Ship;
            this.picShip.Location = new System.Drawing.Point(512, 511);
            this.picShip.Name = "picShip";
            this.picShip.Size = new System.Drawing.Size(81, 49);
            this.picShip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picShip.TabIndex = 0;
            this.picShip.TabStop = false;
            // 
            // picBox36
            // 
            this.picBox36.BackColor = System.Drawing.Color.Transparent;
            this.picBox36.Image = global::SpaceInvaders.Properties.Resources.Alien1;
            this.picBox36.Location = new System.Drawing.Point(336, 168);
            this.picBox36.Name = "picBox36";
            this.picBox36.Size = new System.Drawing.Size(58, 46);
            this.picBox36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox36.TabIndex = 40;
            this.picBox36.TabStop = false;
            // 
            // picBox39
            // 
            this.picBox39.BackColor = System.Drawing.Color.Transparent;
            this.picBox39.Image = global::SpaceInvaders.Properties.Resources.Alien1;
            this.picBox39.Location = new System.Drawing.Point(528, 167);
            this.picBox39.Name = "picBox39";
            this.picBox39.Size = new System.Drawing.Size(58, 46);
            this.picBox39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox39.TabIndex = 39;
            this.picBox39.TabStop = false;
            // 
            // picBox19
            // 
            this.picBox19.BackColor = System.Drawing.Color.Transparent;
            this.picBox19.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox19.Location = new System.Drawing.Point(528, 64);
            this.picBox19.Name = "picBox19";
            this.picBox19.Size = new System.Drawing.Size(58, 46);
            this.picBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox19.TabIndex = 38;
            this.picBox19.TabStop = false;
            // 
            // picBox20
            // 
            this.picBox20.BackColor = System.Drawing.Color.Transparent;
            this.picBox20.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox20.Location = new System.Drawing.Point(592, 64);
            this.picBox20.Name = "picBox20";
            this.picBox20.Size = new System.Drawing.Size(58, 46);
            this.picBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox20.TabIndex = 37;
            this.picBox20.TabStop = false;
            // 
            // picBox21
            // 
            this.picBox21.BackColor = System.Drawing.Color.Transparent;
            this.picBox21.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox21.Location = new System.Drawing.Point(16, 115);
            this.picBox21.Name = "picBox21";
            this.picBox21.Size = new System.Drawing.Size(58, 46);
            this.picBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox21.TabIndex = 36;
            this.picBox21.TabStop = false;
            // 
            // picBox22
            // 
            this.picBox22.BackColor = System.Drawing.Color.Transparent;
            this.picBox22.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox22.Location = new System.Drawing.Point(80, 115);
            this.picBox22.Name = "picBox22";
            this.picBox22.Size = new System.Drawing.Size(58, 46);
            this.picBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox22.TabIndex = 35;
            this.picBox22.TabStop = false;
            // 
            // picBox31
            // 
            this.picBox31.BackColor = System.Drawing.Color.Transparent;
            this.picBox31.Image = global::SpaceInvaders.Properties.Resources.Alien1;
            this.picBox31.Location = new System.Drawing.Point(16, 168);
            this.picBox31.Name = "picBox31";
            this.picBox31.Size = new System.Drawing.Size(58, 46);
            this.picBox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox31.TabIndex = 34;
            this.picBox31.TabStop = false;
            // 
            // picBox32
            // 
            this.picBox32.BackColor = System.Drawing.Color.Transparent;
            this.picBox32.Image = global::SpaceInvaders.Properties.Resources.Alien1;
            this.picBox32.Location = new System.Drawing.Point(80, 167);
            this.picBox32.Name = "picBox32";
            this.picBox32.Size = new System.Drawing.Size(58, 46);
            this.picBox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox32.TabIndex = 33;
            this.picBox32.TabStop = false;
            // 
            // picBox23
            // 
            this.picBox23.BackColor = System.Drawing.Color.Transparent;
            this.picBox23.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox23.Location = new System.Drawing.Point(144, 115);
            this.picBox23.Name = "picBox23";
            this.picBox23.Size = new System.Drawing.Size(58, 46);
            this.picBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox23.TabIndex = 32;
            this.picBox23.TabStop = false;
            // 
            // picBox33
            // 
            this.picBox33.BackColor = System.Drawing.Color.Transparent;
            this.picBox33.Image = global::SpaceInvaders.Properties.Resources.Alien1;
            this.picBox33.Location = new System.Drawing.Point(144, 167);
            this.picBox33.Name = "picBox33";
            this.picBox33.Size = new System.Drawing.Size(58, 46);
            this.picBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox33.TabIndex = 31;
            this.picBox33.TabStop = false;
            // 
            // picBox24
            // 
            this.picBox24.BackColor = System.Drawing.Color.Transparent;
            this.picBox24.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox24.Location = new System.Drawing.Point(208, 115);
            this.picBox24.Name = "picBox24";
            this.picBox24.Size = new System.Drawing.Size(58, 46);
            this.picBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox24.TabIndex = 30;
            this.picBox24.TabStop = false;
            // 
            // picBox34
            // 
            this.picBox34.BackColor = System.Drawing.Color.Transparent;
            this.picBox34.Image = global::SpaceInvaders.Properties.Resources.Alien1;
            this.picBox34.Location = new System.Drawing.Point(208, 168);
            this.picBox34.Name = "picBox34";
            this.picBox34.Size = new System.Drawing.Size(58, 46);
            this.picBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox34.TabIndex = 29;
            this.picBox34.TabStop = false;
            // 
            // picBox25
            // 
            this.picBox25.BackColor = System.Drawing.Color.Transparent;
            this.picBox25.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox25.Location = new System.Drawing.Point(272, 115);
            this.picBox25.Name = "picBox25";
            this.picBox25.Size = new System.Drawing.Size(58, 46);
            this.picBox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox25.TabIndex = 28;
            this.picBox25.TabStop = false;
            // 
            // picBox35
            // 
            this.picBox35.BackColor = System.Drawing.Color.Transparent;
            this.picBox35.Image = global::SpaceInvaders.Properties.Resources.Alien1;
            this.picBox35.Location = new System.Drawing.Point(272, 168);
            this.picBox35.Name = "picBox35";
            this.picBox35.Size = new System.Drawing.Size(58, 46);
            this.picBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox35.TabIndex = 27;
            this.picBox35.TabStop = false;
            // 
            // picBox28
            // 
            this.picBox28.BackColor = System.Drawing.Color.Transparent;
            this.picBox28.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox28.Location = new System.Drawing.Point(464, 116);
            this.picBox28.Name = "picBox28";
            this.picBox28.Size = new System.Drawing.Size(58, 46);
            this.picBox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox28.TabIndex = 26;
            this.picBox28.TabStop = false;
            // 
            // picBox38
            // 
            this.picBox38.BackColor = System.Drawing.Color.Transparent;
            this.picBox38.Image = global::SpaceInvaders.Properties.Resources.Alien1;
            this.picBox38.Location = new System.Drawing.Point(464, 167);
            this.picBox38.Name = "picBox38";
            this.picBox38.Size = new System.Drawing.Size(58, 46);
            this.picBox38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox38.TabIndex = 25;
            this.picBox38.TabStop = false;
            // 
            // picBox37
            // 
            this.picBox37.BackColor = System.Drawing.Color.Transparent;
            this.picBox37.Image = global::SpaceInvaders.Properties.Resources.Alien1;
            this.picBox37.Location = new System.Drawing.Point(400, 168);
            this.picBox37.Name = "picBox37";
            this.picBox37.Size = new System.Drawing.Size(58, 46);
            this.picBox37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox37.TabIndex = 24;
            this.picBox37.TabStop = false;
            // 
            // picBox26
            // 
            this.picBox26.BackColor = System.Drawing.Color.Transparent;
            this.picBox26.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox26.Location = new System.Drawing.Point(336, 116);
            this.picBox26.Name = "picBox26";
            this.picBox26.Size = new System.Drawing.Size(58, 46);
            this.picBox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox26.TabIndex = 23;
            this.picBox26.TabStop = false;
            // 
            // picBox29
            // 
            this.picBox29.BackColor = System.Drawing.Color.Transparent;
            this.picBox29.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox29.Location = new System.Drawing.Point(528, 115);
            this.picBox29.Name = "picBox29";
            this.picBox29.Size = new System.Drawing.Size(58, 46);
            this.picBox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox29.TabIndex = 22;
            this.picBox29.TabStop = false;
            // 
            // picBox27
            // 
            this.picBox27.BackColor = System.Drawing.Color.Transparent;
            this.picBox27.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox27.Location = new System.Drawing.Point(400, 115);
            this.picBox27.Name = "picBox27";
            this.picBox27.Size = new System.Drawing.Size(58, 46);
            this.picBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox27.TabIndex = 21;
            this.picBox27.TabStop = false;
            // 
            // picBox30
            // 
            this.picBox30.BackColor = System.Drawing.Color.Transparent;
            this.picBox30.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox30.Location = new System.Drawing.Point(592, 115);
            this.picBox30.Name = "picBox30";
            this.picBox30.Size = new System.Drawing.Size(58, 46);
            this.picBox30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox30.TabIndex = 20;
            this.picBox30.TabStop = false;
            // 
            // picBox40
            // 
            this.picBox40.BackColor = System.Drawing.Color.Transparent;
            this.picBox40.Image = global::SpaceInvaders.Properties.Resources.Alien1;
            this.picBox40.Location = new System.Drawing.Point(592, 167);
            this.picBox40.Name = "picBox40";
            this.picBox40.Size = new System.Drawing.Size(58, 46);
            this.picBox40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox40.TabIndex = 19;
            this.picBox40.TabStop = false;
            // 
            // picBox2
            // 
            this.picBox2.BackColor = System.Drawing.Color.Transparent;
            this.picBox2.Image = global::SpaceInvaders.Properties.Resources.Alien3;
            this.picBox2.Location = new System.Drawing.Point(80, 12);
            this.picBox2.Name = "picBox2";
            this.picBox2.Size = new System.Drawing.Size(58, 46);
            this.picBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox2.TabIndex = 18;
            this.picBox2.TabStop = false;
            // 
            // picBox3
            // 
            this.picBox3.BackColor = System.Drawing.Color.Transparent;
            this.picBox3.Image = global::SpaceInvaders.Properties.Resources.Alien3;
            this.picBox3.Location = new System.Drawing.Point(144, 12);
            this.picBox3.Name = "picBox3";
            this.picBox3.Size = new System.Drawing.Size(58, 46);
            this.picBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox3.TabIndex = 17;
            this.picBox3.TabStop = false;
            // 
            // picBox4
            // 
            this.picBox4.BackColor = System.Drawing.Color.Transparent;
            this.picBox4.Image = global::SpaceInvaders.Properties.Resources.Alien3;
            this.picBox4.Location = new System.Drawing.Point(208, 12);
            this.picBox4.Name = "picBox4";
            this.picBox4.Size = new System.Drawing.Size(58, 46);
            this.picBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox4.TabIndex = 16;
            this.picBox4.TabStop = false;
            // 
            // picBox5
            // 
            this.picBox5.BackColor = System.Drawing.Color.Transparent;
            this.picBox5.Image = global::SpaceInvaders.Properties.Resources.Alien3;
            this.picBox5.Location = new System.Drawing.Point(272, 12);
            this.picBox5.Name = "picBox5";
            this.picBox5.Size = new System.Drawing.Size(58, 46);
            this.picBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox5.TabIndex = 15;
            this.picBox5.TabStop = false;
            // 
            // picBox6
            // 
            this.picBox6.BackColor = System.Drawing.Color.Transparent;
            this.picBox6.Image = global::SpaceInvaders.Properties.Resources.Alien3;
            this.picBox6.Location = new System.Drawing.Point(336, 12);
            this.picBox6.Name = "picBox6";
            this.picBox6.Size = new System.Drawing.Size(58, 46);
            this.picBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox6.TabIndex = 14;
            this.picBox6.TabStop = false;
            // 
            // picBox7
            // 
            this.picBox7.BackColor = System.Drawing.Color.Transparent;
            this.picBox7.Image = global::SpaceInvaders.Properties.Resources.Alien3;
            this.picBox7.Location = new System.Drawing.Point(400, 12);
            this.picBox7.Name = "picBox7";
            this.picBox7.Size = new System.Drawing.Size(58, 46);
            this.picBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox7.TabIndex = 13;
            this.picBox7.TabStop = false;
            // 
            // picBox8
            // 
            this.picBox8.BackColor = System.Drawing.Color.Transparent;
            this.picBox8.Image = global::SpaceInvaders.Properties.Resources.Alien3;
            this.picBox8.Location = new System.Drawing.Point(464, 12);
            this.picBox8.Name = "picBox8";
            this.picBox8.Size = new System.Drawing.Size(58, 46);
            this.picBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox8.TabIndex = 12;
            this.picBox8.TabStop = false;
            // 
            // picBox9
            // 
            this.picBox9.BackColor = System.Drawing.Color.Transparent;
            this.picBox9.Image = global::SpaceInvaders.Properties.Resources.Alien3;
            this.picBox9.Location = new System.Drawing.Point(528, 12);
            this.picBox9.Name = "picBox9";
            this.picBox9.Size = new System.Drawing.Size(58, 46);
            this.picBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox9.TabIndex = 11;
            this.picBox9.TabStop = false;
            // 
            // picBox10
            // 
            this.picBox10.BackColor = System.Drawing.Color.Transparent;
            this.picBox10.Image = global::SpaceInvaders.Properties.Resources.Alien3;
            this.picBox10.Location = new System.Drawing.Point(592, 12);
            this.picBox10.Name = "picBox10";
            this.picBox10.Size = new System.Drawing.Size(58, 46);
            this.picBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox10.TabIndex = 10;
            this.picBox10.TabStop = false;
            // 
            // picBox12
            // 
            this.picBox12.BackColor = System.Drawing.Color.Transparent;
            this.picBox12.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox12.Location = new System.Drawing.Point(80, 64);
            this.picBox12.Name = "picBox12";
            this.picBox12.Size = new System.Drawing.Size(58, 46);
            this.picBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox12.TabIndex = 9;
            this.picBox12.TabStop = false;
            // 
            // picBox11
            // 
            this.picBox11.BackColor = System.Drawing.Color.Transparent;
            this.picBox11.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox11.Location = new System.Drawing.Point(16, 64);
            this.picBox11.Name = "picBox11";
            this.picBox11.Size = new System.Drawing.Size(58, 46);
            this.picBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox11.TabIndex = 8;
            this.picBox11.TabStop = false;
            // 
            // picBox13
            // 
            this.picBox13.BackColor = System.Drawing.Color.Transparent;
            this.picBox13.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox13.Location = new System.Drawing.Point(144, 64);
            this.picBox13.Name = "picBox13";
            this.picBox13.Size = new System.Drawing.Size(58, 46);
            this.picBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox13.TabIndex = 7;
            this.picBox13.TabStop = false;
            // 
            // picBox14
            // 
            this.picBox14.BackColor = System.Drawing.Color.Transparent;
            this.picBox14.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox14.Location = new System.Drawing.Point(208, 64);
            this.picBox14.Name = "picBox14";
            this.picBox14.Size = new System.Drawing.Size(58, 46);
            this.picBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox14.TabIndex = 6;
            this.picBox14.TabStop = false;
            // 
            // picBox15
            // 
            this.picBox15.BackColor = System.Drawing.Color.Transparent;
            this.picBox15.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox15.Location = new System.Drawing.Point(272, 64);
            this.picBox15.Name = "picBox15";
            this.picBox15.Size = new System.Drawing.Size(58, 46);
            this.picBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox15.TabIndex = 5;
            this.picBox15.TabStop = false;
            // 
            // picBox16
            // 
            this.picBox16.BackColor = System.Drawing.Color.Transparent;
            this.picBox16.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox16.Location = new System.Drawing.Point(336, 63);
            this.picBox16.Name = "picBox16";
            this.picBox16.Size = new System.Drawing.Size(58, 46);
            this.picBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox16.TabIndex = 4;
            this.picBox16.TabStop = false;
            // 
            // picBox17
            // 
            this.picBox17.BackColor = System.Drawing.Color.Transparent;
            this.picBox17.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox17.Location = new System.Drawing.Point(400, 64);
            this.picBox17.Name = "picBox17";
            this.picBox17.Size = new System.Drawing.Size(58, 46);
            this.picBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox17.TabIndex = 3;
            this.picBox17.TabStop = false;
            // 
            // picBox18
            // 
            this.picBox18.BackColor = System.Drawing.Color.Transparent;
            this.picBox18.Image = global::SpaceInvaders.Properties.Resources.Alien2;
            this.picBox18.Location = new System.Drawing.Point(464, 64);
            this.picBox18.Name = "picBox18";
            this.picBox18.Size = new System.Drawing.Size(58, 46);
            this.picBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox18.TabIndex = 2;
            this.picBox18.TabStop = false;
            // 
            // picBox1
            // 
            this.picBox1.BackColor = System.Drawing.Color.Transparent;
            this.picBox1.Image = global::SpaceInvaders.Properties.Resources.Alien3;
            this.picBox1.Location = new System.Drawing.Point(16, 12);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(58, 46);
            this.picBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox1.TabIndex = 1;
            this.picBox1.TabStop = false;
            // 
            // lblRestart
            // 
            this.lblRestart.AutoSize = true;
            this.lblRestart.BackColor = System.Drawing.Color.White;
            this.lblRestart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRestart.Font = new System.Drawing.Font("Monotype Corsiva", 36F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRestart.Location = new System.Drawing.Point(212, 267);
            this.lblRestart.Name = "lblRestart";
            this.lblRestart.Size = new System.Drawing.Size(151, 59);
            this.lblRestart.TabIndex = 45;
            this.lblRestart.Text = "Restart";
            this.lblRestart.Visible = false;
            this.lblRestart.Click += new System.EventHandler(this.lblRestart_Click);
            // 
            // lblContinue
            // 
            this.lblContinue.AutoSize = true;
            this.lblContinue.BackColor = System.Drawing.Color.White;
            this.lblContinue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblContinue.Font = new System.Drawing.Font("Monotype Corsiva", 36F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContinue.Location = new System.Drawing.Point(442, 267);
            this.lblContinue.Name = "lblContinue";
            this.lblContinue.Size = new System.Drawing.Size(180, 59);
            this.lblContinue.TabIndex = 46;
            this.lblContinue.Text = "Continue";
            this.lblContinue.Visible = false;
            this.lblContinue.Click += new System.EventHandler(this.lblContinue_Click);
            // 
            // lblExit
            // 
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = System.Drawing.Color.White;
            this.lblExit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblExit.Font = new System.Drawing.Font("Monotype Corsiva", 36F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExit.Location = new System.Drawing.Point(691, 267);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(104, 59);
            this.lblExit.TabIndex = 47;
            this.lblExit.Text = "Exit";
            this.lblExit.Visible = false;
            this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
            // 
            // lblScore
            // 
            this.lblScore.BackColor = System.Drawing.Color.Black;
            this.lblScore.Font = new System.Drawing.Font("AR DESTINE", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScore.ForeColor = System.Drawing.Color.White;
            this.lblScore.Location = new System.Drawing.Point(80, 566);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new System.Drawing.Size(935, 56);
            this.lblScore.TabIndex = 48;
            this.lblScore.Text = "Score: 0";
            this.lblScore.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // enemyBulletTimer
            // 
            this.enemyBulletTimer.Interval = 30;
            this.enemyBulletTimer.Tick += new System.EventHandler(this.enemyBulletTimer_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1034, 631);
            this.Controls.Add(this.picEnemyShot);
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.lblExit);
            this.Controls.Add(this.lblContinue);
            this.Controls.Add(this.lblRestart);
            this.Controls.Add(this.lblRoundNumber);
            this.Controls.Add(this.picBullet);
            this.Controls.Add(this.picShip);
            this.Controls.Add(this.picBox36);
            this.Controls.Add(this.picBox39);
            this.Controls.Add(this.picBox19);
            this.Controls.Add(this.picBox20);
            this.Controls.Add(this.picBox21);
            this.Controls.Add(this.picBox22);
            this.Controls.Add(this.picBox31);
            this.Controls.Add(this.picBox32);
            this.Controls.Add(this.picBox23);
            this.Controls.Add(this.picBox33);
            this.Controls.Add(this.picBox24);
            this.Controls.Add(this.picBox34);
            this.Controls.Add(this.picBox25);
            this.Controls.Add(this.picBox35);
            this.Controls.Add(this.picBox28);
            this.Controls.Add(this.picBox38);
            this.Controls.Add(this.picBox37);
            this.Controls.Add(this.picBox26);
            this.Controls.Add(this.picBox29);
            this.Controls.Add(this.picBox27);
            this.Controls.Add(this.picBox30);
            this.Controls.Add(this.picBox40);
            this.Controls.Add(this.picBox2);
            this.Controls.Add(this.picBox3);
            this.Controls.Add(this.picBox4);
            this.Controls.Add(this.picBox5);
            this.Controls.Add(this.picBox6);
            this.Controls.Add(this.picBox7);
            this.Controls.Add(this.picBox8);
            this.Controls.Add(this.picBox9);
            this.Controls.Add(this.picBox10);
            this.Controls.Add(this.picBox12);
            this.Controls.Add(this.picBox11);
            this.Controls.Add(this.picBox13);
            this.Controls.Add(this.picBox14);
            this.Controls.Add(this.picBox15);
            this.Controls.Add(this.picBox16);
            this.Controls.Add(this.picBox17);
            this.Controls.Add(this.picBox18);
            this.Controls.Add(this.picBox1);
            this.Controls.Add(this.picPause);
            this.MaximumSize = new System.Drawing.Size(1050, 670);
            this.MinimumSize = new System.Drawing.Size(1050, 670);
            this.Name = "frmMain";
            this.Text = "SpaceInvaders";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.picPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnemyShot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBullet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code
    }
}
