/*
 * Moves and draws one projectile. Callers set its start with zacetnaPozicija and its per-update
 * step with nastaviHitrost, and each update call adds that step to pozicija. The collision code in
 * Boss3D and Nasprotniki3D reads pozicija, moc and the model's mesh count, and removes the bullet
 * from its list on a hit or once it leaves the Z range.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace SpaceInvaders
{
    public class Metki3D
    {
        public Vector3 pozicija;
        public Vector3 hitrost;
        public Model metekModel;
        
        public int moc { get; set; }

        public Metki3D(Model metekModel, int moc)
        {
            this.metekModel = metekModel;
            this.moc = moc;
        }

        public void nastaviHitrost(Vector3 hitrost)
        {
            this.hitrost = hitrost;
        }

        public void update()
        {
            // Motion is a straight line with no frame timing. For example, a step of (0, 0, -0.5)
            // from Z = 0 passes the boss code's Z = -25 limit after 51 updates.
            this.pozicija = this.pozicija + this.hitrost;
        }

        public void zacetnaPozicija(Vector3 lokacijaLadje)
        {
            this.pozicija = lokacijaLadje;
        }


        public void draw(Matrix world, Matrix projection, Matrix view)
        {
            Matrix[] modelTransforms = new Matrix[metekModel.Bones.Count];
            this.metekModel.CopyAbsoluteBoneTransformsTo(modelTransforms);

            foreach (ModelMesh mesh in metekModel.Meshes)
            {

                foreach (BasicEffect e in mesh.Effects)
                {
                    e.World = modelTransforms[mesh.ParentBone.Index]
                    * Matrix.CreateTranslation(this.pozicija);
                    e.View = view;
                    e.Projection = projection;
                }

                mesh.Draw();
            }
        }
    }
}
