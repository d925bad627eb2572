/*
 * Maps one etceffect.bin entry onto a BinEntry subclass: an id, four fixed-size strings for model,
 * effect, sound and UV-shift material, and two float shift amounts.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("etceffect.bin", @"Entity/Etc")]
    public class EtcEffectBin : BinEntry
    {
        public int id;
        public GarvenoString50 modelFile;
        public GarvenoString50 effectName;
        public GarvenoString50 soundFile;
        public GarvenoString50 uvShiftMaterial;
        /// <summary>
        /// uShift and vShift are plain floats with no range limit here.
        /// </summary>
        public float uShift;
        public float vShift;
    }
}
