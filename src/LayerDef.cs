/*
 * Content record for a world layer: its starting depth and the ore and gem types generated in it.
 */
using Microsoft.Xna.Framework.Content;
namespace GameLibrary
{
   
    public sealed class LayerDef
    {
        public int StartingDepth;
        public MineralGenDef[] OreTypes;
        public MineralGenDef[] GemTypes;

        public LayerDef()
        {
        }
    }
}
