/*
 * Builds one enemy wave from template enemies and moves it one step per Update call. The
 * constructor picks a random start point and sideways speed, fills the enemy list by copying
 * randomly chosen templates, pins the first enemy to the start point and then lays out the others
 * relative to it, so that order must be kept. Update dispatches on pot to one movement routine;
 * each routine rewrites positions in the shared enemy list, and most use the shared velocity
 * hitrost. Enemy 0 is the anchor throughout: layouts are offsets from it, and Pot2, Pot3 and Pot4
 * test its Z to choose the phase of the path.
 */
using System;
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using System.Linq;

namespace SpaceInvaders
{

    /// <summary>
    /// The enemy list must hold at least as many enemies as the chosen layout indexes, because
    /// postaviFormacijo writes fixed indices without checking Count.
    /// </summary>
    public class Formacija3D
    {
        /// <summary>
        /// Enemies of this wave; index 0 is the anchor that layouts are built around and that the
        /// movement phases test.
        /// </summary>
        public List<Nasprotniki3D> nasprotniki;
        /// <summary>
        /// Selects which Pot method Update runs; values other than 1 to 6 make Update do nothing.
        /// </summary>
        public int pot;
        public int steviloPlovil;
        public int tip;
        /// <summary>
        /// Shared per-update step: Pot1 adds all of it, Pot3 and Pot4 use its X and Z parts
        /// separately.
        /// </summary>
        private Vector3 hitrost;
        /// <summary>
        /// Start point of the wave, copied to enemy 0 in the constructor.
        /// </summary>
        private Vector3 pozicija;
        /// <summary>
        /// Read only by Pot2, as the countdown in its divisor; it is not changed in this class.
        /// </summary>
        public int steviloUpdejtov;
        public int formacija;
        /// <summary>
        /// Tells Pot1 which edge to test next; it is flipped together with the sign of hitrost.X.
        /// </summary>
        public bool desniRob;
        public bool koncan;
        /// <summary>
        /// Target read by Pot2; it must be assigned before Update runs with pot 2.
        /// </summary>
        public Ladja3D ladja;
        public List<Vector3> lokacije;
        public bool preformacija;


        /// <summary>
        /// nasprotnik is the template list to copy from, pot the path, st the enemy count for types
        /// 0 to 6, t the creation type and f the layout index.
        /// </summary>
        public Formacija3D(List<Nasprotniki3D> nasprotnik, int pot, int st, int t, int f)
        {
            nasprotniki = new List<Nasprotniki3D>();
            this.pot = pot;
            pozicija.Z = -20;
            // Random.Next excludes its upper bound, so X is one of -2, -1, 0 or 1.
            pozicija.X = new Random().Next(-2, 2);
            pozicija.Y = 0;
            // X of 0 or 1 starts Pot1 by testing the right edge; -2 or -1 starts it on the left
            // edge.
            if (pozicija.X < 0)
            {
                desniRob = false;
            }
            else
            {
                desniRob = true;
            }
            // Next(-8, 8) gives -8 to 7, so after the division by 100 the sideways speed is at
            // most 0.08 per update; 0 is possible, and then Pot1 and Pot3 have no sideways motion.
            hitrost.X = new Random().Next(-8, 8);
            hitrost.X = hitrost.X / 100;
            // The sideways speed takes the sign of the edge Pot1 tests first, so the wave heads
            // for that edge.
            if (desniRob != (hitrost.X > 0))
            {
                hitrost.X *= -1;
            }
            hitrost.Y = 0;
            // Forward step of 0.1 per update; starting at Z -20, the wave needs 100 updates to
            // reach Z -10.
            hitrost.Z = 0.1f;
            formacija = f;
            tip = t;
            steviloPlovil = st;
            // Creates the enemies; with tip outside 0 to 7 or st of 0 the list stays empty and the
            // indexing of enemy 0 below fails.
            UstvariFormacijo(steviloPlovil, tip, f, nasprotnik);
            // The leader must be placed before postaviFormacijo, since the other enemies'
            // positions are computed from its coordinates.
            nasprotniki[0].pozicija.X = pozicija.X;
            nasprotniki[0].pozicija.Y = pozicija.Y;
            nasprotniki[0].pozicija.Z = pozicija.Z;
            postaviFormacijo();

        }

        /// <summary>
        /// Switches on the field tip, which the constructor sets before calling, and appends new
        /// enemies built from the model and type of a template, copying its two boom fields.
        /// </summary>
        public void UstvariFormacijo(int stP, int t, int stF, List<Nasprotniki3D> tempN)
        {
            Nasprotniki3D temp;
            Random r = new Random();
            // Cases 0 to 6 all create stP enemies of random template types; only case 7 differs.
            switch (tip) //Ustvarimo nasprotnike
            {
                case 0:
                    for (int i = 0; i < stP; i++)
                    {
                        int random;
                        // Next(0, 6) yields 0 to 5, so the template list needs at least six
                        // entries and template 6 is never picked here.
                        random = r.Next(0, 6);// random za to, da se tvorijo različni tipi nasprotnikov
                        temp = new Nasprotniki3D(tempN[random].modelNasprotnik, tempN[random].tip);
                        temp.boom = tempN[random].boom;
                        temp.boomLadjaZivljenje = tempN[random].boomLadjaZivljenje;
                        nasprotniki.Add(temp);
                    }
                    break;
                case 1:
                    for (int i = 0; i < stP; i++)
                    {
                        int random;
                        random = r.Next(0, 6);
                        // Each enemy is a new instance, so later position changes do not touch the
                        // template.
                        temp = new
                        Nasprotniki3D(tempN[random].modelNasprotnik, tempN[random].tip);
                        temp.boom = tempN[random].boom;
                        temp.boomLadjaZivljenje = tempN[random].boomLadjaZivljenje;
                        nasprotniki.Add(temp);
                    }
                    break;
                case 2:
                    for (int i = 0; i < stP; i++)
                    {
                        int random;
                        random = r.Next(0, 6);
                        temp = new
                        Nasprotniki3D(tempN[random].modelNasprotnik, tempN[random].tip);
                        temp.boom = tempN[random].boom;
                        temp.boomLadjaZivljenje = tempN[random].boomLadjaZivljenje;
                        nasprotniki.Add(temp);
                    }
                    break;
                case 3:
                    for (int i = 0; i < stP; i++)
                    {
                        int random;
                        random = r.Next(0, 6);
                        temp = new
                        Nasprotniki3D(tempN[random].modelNasprotnik, tempN[random].tip);
                        temp.boom = tempN[random].boom;
                        temp.boomLadjaZivljenje = tempN[random].boomLadjaZivljenje;
                        nasprotniki.Add(temp);
                    }
                    break;
                case 4:
                    for (int i = 0; i < stP; i++)
                    {
                        int random;
                        random = r.Next(0, 6);
                        temp = new
                        Nasprotniki3D(tempN[random].modelNasprotnik, tempN[random].tip);
                        temp.boom = tempN[random].boom;
                        temp.boomLadjaZivljenje = tempN[random].boomLadjaZivljenje;
                        nasprotniki.Add(temp);
                    }
                    break;
                case 5:
                    for (int i = 0; i < stP; i++)
                    {
                        int random;
                        random = r.Next(0, 6);
                        temp = new
                        Nasprotniki3D(tempN[random].modelNasprotnik, tempN[random].tip);
                        temp.boom = tempN[random].boom;
                        temp.boomLadjaZivljenje = tempN[random].boomLadjaZivljenje;
                        nasprotniki.Add(temp);
                    }
                    break;
                case 6:
                    for (int i = 0; i < stP; i++)
                    {
                        int random;
                        random = r.Next(0, 6);
                        temp = new
                        Nasprotniki3D(tempN[random].modelNasprotnik, tempN[random].tip);
                        temp.boom = tempN[random].boom;
                        temp.boomLadjaZivljenje = tempN[random].boomLadjaZivljenje;
                        nasprotniki.Add(temp);
                    }
                    break;
                // Creates exactly one enemy from template 6, whatever stP is; the template list
                // needs at least seven entries.
                case 7:
                    temp = new
                   Nasprotniki3D(tempN[6].modelNasprotnik, tempN[6].tip);
                    temp.boom = tempN[6].boom;
                    temp.boomLadjaZivljenje = tempN[6].boomLadjaZivljenje;
                    nasprotniki.Add(temp);
                    break;
            }
        }

        /// <summary>
        /// Postavimo nasprotnike v formacije na začetku
        /// </summary>
        public void postaviFormacijo()
        {
            Nasprotniki3D temp;

            // Offsets are in world units from enemy 0: X is sideways and a lower Z lies farther
            // back along the approach, so those enemies arrive later; Y always stays at the wave's
            // height of 0.
            switch (formacija) //Postavimp nasprotnike v formacije
            {
                // A V of three: with the leader at (1, 0, -20), enemy 1 goes to (0.7, 0, -20.6)
                // and enemy 2 to (1.3, 0, -20.6).
                case 0:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X - 0.3f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X + 0.3f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    break;
                // Layouts 0 to 3 write indices 1 and 2, so they need at least three enemies.
                case 1:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X + 0.3f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    break;
                case 2:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    // Uses the wave's own Z, which equals the leader's after the constructor,
                    // giving a row at X+0, X+0.6 and X+1.2.
                    nasprotniki[1].pozicija.Z = pozicija.Z;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X + 1.2f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = pozicija.Z;
                    break;
                case 3:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    break;
                // Layouts 4 to 7 write up to index 3 and need at least four enemies.
                case 4:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X - 0.3f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X + 0.3f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X;
                    nasprotniki[3].pozicija.Y = pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    break;
                case 5:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X - 0.3f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X + 0.9f;
                    nasprotniki[3].pozicija.Y = pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    break;
                case 6:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[3].pozicija.Y = pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    break;
                case 7:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X + 1.2f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X + 0.3f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X + 0.9f;
                    nasprotniki[3].pozicija.Y = pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    break;
                // Layouts 8 to 12 write up to index 4 and need at least five enemies.
                case 8:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X + 1.2f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X;
                    nasprotniki[3].pozicija.Y = pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    nasprotniki[4].pozicija.X = nasprotniki[0].pozicija.X + 1.2f;
                    nasprotniki[4].pozicija.Y = pozicija.Y;
                    nasprotniki[4].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    break;
                case 9:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X - 0.3f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X + 0.9f;
                    nasprotniki[3].pozicija.Y = pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[4].pozicija.X = nasprotniki[0].pozicija.X + 0.3f;
                    nasprotniki[4].pozicija.Y = pozicija.Y;
                    nasprotniki[4].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    break;
                case 10:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X - 0.3f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X + 0.3f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X - 0.6f;
                    nasprotniki[3].pozicija.Y = pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    nasprotniki[4].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[4].pozicija.Y = pozicija.Y;
                    nasprotniki[4].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    break;
                case 11:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X + 1.2f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X + 0.3f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X + 0.9f;
                    nasprotniki[3].pozicija.Y = pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[4].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[4].pozicija.Y = pozicija.Y;
                    nasprotniki[4].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    break;
                case 12:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X - 0.6f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[3].pozicija.Y = pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[4].pozicija.X = nasprotniki[0].pozicija.X;
                    nasprotniki[4].pozicija.Y = pozicija.Y;
                    nasprotniki[4].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    break;
                // Layouts 13 to 15 write up to index 5 and need at least six enemies.
                case 13:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X - 0.3f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X + 0.9f;
                    nasprotniki[3].pozicija.Y = pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[4].pozicija.X = nasprotniki[0].pozicija.X;
                    nasprotniki[4].pozicija.Y = pozicija.Y;
                    nasprotniki[4].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    nasprotniki[5].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[5].pozicija.Y = pozicija.Y;
                    nasprotniki[5].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    break;
                case 14:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X - 0.3f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X + 0.3f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X - 0.6f;
                    nasprotniki[3].pozicija.Y = pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    nasprotniki[4].pozicija.X = nasprotniki[0].pozicija.X;
                    nasprotniki[4].pozicija.Y = pozicija.Y;
                    nasprotniki[4].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    nasprotniki[5].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[5].pozicija.Y = pozicija.Y;
                    nasprotniki[5].pozicija.Z = nasprotniki[0].pozicija.Z - 1.2f;
                    break;
                // A three by two block: with the leader at X 0, the front row is at X 0, 0.6 and
                // 1.2, and the back row sits at the same X values 0.6 farther back.
                case 15:
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[1].pozicija.Y = pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X + 1.2f;
                    nasprotniki[2].pozicija.Y = pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X;
                    nasprotniki[3].pozicija.Y = pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[4].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[4].pozicija.Y = pozicija.Y;
                    nasprotniki[4].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    nasprotniki[5].pozicija.X = nasprotniki[0].pozicija.X + 1.2f;
                    nasprotniki[5].pozicija.Y = pozicija.Y;
                    nasprotniki[5].pozicija.Z = nasprotniki[0].pozicija.Z - 0.6f;
                    break;
                case 16:
                    // A single enemy at the wave position, the same placement the constructor
                    // already made.
                    nasprotniki[0].pozicija.X = pozicija.X;
                    nasprotniki[0].pozicija.Y = pozicija.Y;
                    nasprotniki[0].pozicija.Z = pozicija.Z;
                    break;
                case 17:
                    // Layouts 17 and 18 give the single enemy a fixed start at X -1 or X 1 in
                    // place of the random one.
                    nasprotniki[0].nastaviZacetnePozicije(new Vector3(-1, 0, -20));
                    break;
                case 18:
                    nasprotniki[0].nastaviZacetnePozicije(new Vector3(1, 0, -20));
                    break;
                case 19:
                    /*
                       O O O O O O
                    */
                    nasprotniki[0].nastaviZacetnePozicije(new Vector3(-0.7f, 0, -18));
                    nasprotniki[1].pozicija.X = nasprotniki[0].pozicija.X + 0.6f;
                    nasprotniki[1].pozicija.Y = nasprotniki[0].pozicija.Y;
                    nasprotniki[1].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[2].pozicija.X = nasprotniki[0].pozicija.X + 1.2f;
                    nasprotniki[2].pozicija.Y = nasprotniki[0].pozicija.Y;
                    nasprotniki[2].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[3].pozicija.X = nasprotniki[0].pozicija.X + 1.8f;
                    nasprotniki[3].pozicija.Y = nasprotniki[0].pozicija.Y;
                    nasprotniki[3].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[4].pozicija.X = nasprotniki[0].pozicija.X + 2.4f;
                    nasprotniki[4].pozicija.Y = nasprotniki[0].pozicija.Y;
                    nasprotniki[4].pozicija.Z = nasprotniki[0].pozicija.Z;
                    nasprotniki[5].pozicija.X = nasprotniki[0].pozicija.X + 3;
                    nasprotniki[5].pozicija.Y = nasprotniki[0].pozicija.Y;
                    nasprotniki[5].pozicija.Z = nasprotniki[0].pozicija.Z;
                    break;
                case 20: //Titanik
                    // Every enemy gets its own fixed start at Z -18; the gaps are uneven, about
                    // 0.25 between the three middle ones and wider to the outer two.
                    nasprotniki[0].nastaviZacetnePozicije(new Vector3(-1.25f, 0, -18));
                    nasprotniki[1].nastaviZacetnePozicije(new Vector3(1, 0, -18));
                    nasprotniki[2].nastaviZacetnePozicije(new Vector3(-0.3f, 0, -18));
                    nasprotniki[3].nastaviZacetnePozicije(new Vector3(-0.05f, 0, -18));
                    nasprotniki[4].nastaviZacetnePozicije(new Vector3(0.21f, 0, -18));
                    break;
                case 21: //Shuffle
                    // Clears both flags on every enemy before giving the first six their start
                    // points.
                    for (int x = 0; x < nasprotniki.Count(); x++)
                    {
                        nasprotniki[x].strelanje = false;
                        nasprotniki[x].postavljen = false;
                    }
                    nasprotniki[0].nastaviZacetnePozicije(new Vector3(-1.3f, 0, -18));
                    nasprotniki[1].nastaviZacetnePozicije(new Vector3(1.1f, 0, -18));
                    nasprotniki[2].nastaviZacetnePozicije(new Vector3(-0.5f, 0, -18));
                    nasprotniki[3].nastaviZacetnePozicije(new Vector3(-0.25f, 0, -18));
                    nasprotniki[4].nastaviZacetnePozicije(new Vector3(0f, 0, -18));
                    nasprotniki[5].nastaviZacetnePozicije(new Vector3(0.25f, 0, -18));
                    // Orders by Hp, highest first: each slot swaps with any later enemy whose Hp
                    // is greater or equal, so ties also swap. Hp 2, 5, 5 becomes 5, 2, 5 after
                    // slot 0 and 5, 5, 2 after slot 1.
                    for (int x = 0; x < nasprotniki.Count(); x++)
                    {
                        for (int y = x + 1; y < nasprotniki.Count(); y++)
                        {
                            if (nasprotniki[x].Hp <= nasprotniki[y].Hp)
                            {
                                temp = nasprotniki[x];
                                nasprotniki[x] = nasprotniki[y];
                                nasprotniki[y] = temp;
                            }
                        }
                        // vpoziciji holds the index after sorting; the start points were given
                        // before sorting, so they stay with the enemies rather than with the
                        // slots.
                        nasprotniki[x].vpoziciji = x;
                    }
                    break;
                case 22: //Rupture Wave
                    // Needs at least five enemies; each one's flags are cleared and its list index
                    // is stored.
                    for (int x = 0; x < nasprotniki.Count(); x++)
                    {
                        nasprotniki[x].strelanje = false;
                        nasprotniki[x].postavljen = false;
                        nasprotniki[x].vpoziciji = x;
                    }
                    nasprotniki[0].nastaviZacetnePozicije(new Vector3(-1.3f, 0, -18));
                    // Enemies 2 and 4 start at Z -19, one unit behind the others at Z -18.
                    nasprotniki[2].nastaviZacetnePozicije(new Vector3(-0.25f, 0, -19));
                    nasprotniki[3].nastaviZacetnePozicije(new Vector3(-0.15f, 0, -18));
                    nasprotniki[4].nastaviZacetnePozicije(new Vector3(0f, 0, -19));
                    nasprotniki[1].nastaviZacetnePozicije(new Vector3(1.1f, 0, -18));
                    for (int x = 0; x < nasprotniki.Count(); x++)
                    {
                        nasprotniki[x].vpoziciji = x;
                    }
                    // One point for each index 0 to 4 in list order, matching vpoziciji; only this
                    // layout creates lokacije, so other layouts leave it null.
                    lokacije = new List<Vector3>();
                    lokacije.Add(new Vector3(0, 0, 250));
                    lokacije.Add(new Vector3(-0.5f, 0, 9.4f));
                    lokacije.Add(new Vector3(0.5f, 0, 9.4f));
                    lokacije.Add(new Vector3(-1, 0, 8.8f));
                    lokacije.Add(new Vector3(1, 0, 8.8f));
                    break;
            }
        }



        /// <summary>
        /// Draws every enemy in list order and passes the same bullet list to each.
        /// </summary>
        public void Draw(Matrix world, Matrix projection, Matrix view, List<Metki3D> listMetkov)
        {
            for (int i = 0; i < nasprotniki.Count(); i++)
            {
                nasprotniki[i].draw(world, projection, view, listMetkov);
            }
        }

        /// <summary>
        /// Runs one movement step.
        /// </summary>
        public void Update()
        {
            switch (pot) //Vsaka pot ima svojo metodo
            {
                case 1:
                    Pot1();
                    break;
                case 2:
                    Pot2();
                    break;
                case 3:
                    Pot3();
                    break;
                case 4:
                    Pot4();
                    break;
                case 5:
                    Pot5();
                    break;
                case 6:
                    Pot6();
                    break;
            }

        }


        /// <summary>
        /// Moves the whole wave back and forth between X -2 and X 2 while it advances. The right
        /// edge is tested on the last enemy and the left edge on the first, so where the wave turns
        /// depends on where the layout puts those two.
        /// </summary>
        public void Pot1()
        {
            if (desniRob == true)
            {
                if (nasprotniki[nasprotniki.Count() - 1].pozicija.X >= 2)
                {
                    desniRob = false;
                    // For example, with hitrost.X 0.05 and the last enemy at 2.03, the speed
                    // becomes -0.05 and enemy 0 is tested from then on.
                    hitrost.X *= -1;
                }
            }
            else
            {
                if (nasprotniki[0].pozicija.X < -2)
                {
                    desniRob = true;
                    hitrost.X *= -1;
                }
            }

            for (int i = 0; i < nasprotniki.Count(); i++)
            {

                // Adds the whole velocity, so every enemy also moves 0.1 forward in Z on each
                // call.
                nasprotniki[i].pozicija += (hitrost);
            }
        }

        /// <summary>
        /// Dives enemy 0 at the ship; the other enemies are never moved by this path.
        /// </summary>
        public void Pot2()
        {
            if (nasprotniki.Count > 0)
            {
                // While the leader is at Z -5 or farther back, its velocity is re-aimed at the
                // ship on every update. Once it passes -5 the last velocity is kept, so it flies
                // straight on.
                if (nasprotniki[0].pozicija.Z <= -5)
                {
                    // Divides the remaining gap by 30 - steviloUpdejtov to reach the ship's point
                    // in that many steps; from (0, 0, -20) toward (1, 0, 5) with 0 updates that is
                    // (1/30, 0, 25/30). steviloUpdejtov must stay below 30, or the float division
                    // gives infinity or reverses direction.
                    if (ladja.pozicija.X - nasprotniki[0].pozicija.X == 0)
                        nasprotniki[0].hitrost = new Vector3(0, 0, (ladja.pozicija.Z - nasprotniki[0].pozicija.Z) / (30 - steviloUpdejtov));
                    else
                        nasprotniki[0].hitrost = new Vector3((ladja.pozicija.X - nasprotniki[0].pozicija.X) / (30 - steviloUpdejtov), 0, (ladja.pozicija.Z - nasprotniki[0].pozicija.Z) / (30 - steviloUpdejtov));
                }
                // Applied after any re-aim, so the step uses the velocity chosen in this same
                // update.
                nasprotniki[0].pozicija += nasprotniki[0].hitrost;
            }
        }


        /// <summary>
        /// Advances the wave until the leader reaches Z -10, then halts its forward motion and
        /// pulls the wave apart sideways.
        /// </summary>
        public void Pot3()
        {
            // Adds only the Z part of hitrost, so there is no sideways motion until the split.
            if (nasprotniki[0].pozicija.Z < -10)
            {
                for (int i = 0; i < nasprotniki.Count(); i++)
                {
                    nasprotniki[i].pozicija.Z += hitrost.Z;
                }
            }
            else
            {
                for (int i = 0; i < nasprotniki.Count(); i++)
                {
                    // Integer division: with 5 enemies, indices 0 and 1 go one way and 2 to 4 the
                    // other. A negative hitrost.X swaps the two directions, and 0 leaves them
                    // hovering; X is never bounded here.
                    if (i < nasprotniki.Count() / 2)
                    {
                        nasprotniki[i].pozicija.X -= (hitrost.X);
                    }
                    else
                    {
                        nasprotniki[i].pozicija.X += (hitrost.X);
                    }
                }
            }
        }

        /// <summary>
        /// Advances the wave to Z -14, about 60 updates from -20. After that it keeps moving
        /// forward while enemy 0 drifts one way and enemy 1 the other.
        /// </summary>
        public void Pot4()
        {
            if (nasprotniki[0].pozicija.Z < -14)
            {
                for (int i = 0; i < nasprotniki.Count(); i++)
                {
                    nasprotniki[i].pozicija.Z += hitrost.Z;
                }
            }
            else
            {
                for (int i = 0; i < nasprotniki.Count(); i++)
                {
                    // Enemy 0 moves by +hitrost.X and enemy 1 by the opposite amount, while the
                    // rest only move forward; with one enemy, only the first branch runs.
                    if (i == 0)
                    {
                        nasprotniki[i].pozicija.X += hitrost.X;
                        nasprotniki[i].pozicija.Z += hitrost.Z;
                    }
                    else if (i == 1)
                    {
                        nasprotniki[i].pozicija.X -= hitrost.X;
                        nasprotniki[i].pozicija.Z += hitrost.Z;
                    }
                    else
                    {
                        nasprotniki[i].pozicija.Z += hitrost.Z;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the whole wave forward, as the other paths do before they split it; layout 21
        /// gives it no points to head for.
        /// </summary>
        public void Pot5()
        {
            for (int i = 0; i < nasprotniki.Count(); i++)
            {
                nasprotniki[i].pozicija.Z += hitrost.Z;
            }
        }

        /// <summary>
        /// Moves each enemy of layout 22 toward its own point, lokacije[vpoziciji], by the wave's
        /// forward step of hitrost.Z, so the wave bursts apart past the ship.
        /// </summary>
        public void Pot6()
        {
            for (int i = 0; i < nasprotniki.Count(); i++)
            {
                Vector3 smer = lokacije[nasprotniki[i].vpoziciji] - nasprotniki[i].pozicija;
                if (smer.Length() > hitrost.Z)
                {
                    smer = Vector3.Normalize(smer) * hitrost.Z;
                }
                nasprotniki[i].pozicija += smer;
            }
        }
    }
}
