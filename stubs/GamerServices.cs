/*
 * Stand-in for XNA's Microsoft.Xna.Framework.GamerServices (Xbox LIVE sign-in services), which
 * MonoGame does not have. The files only import the namespace, so it stays empty.
 */
namespace Microsoft.Xna.Framework.GamerServices
{
}
