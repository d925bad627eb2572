/*
 * Maps one etcsound.bin entry onto a BinEntry subclass: an id, a Name, a sound file name, then
 * nine floats covering volume, distance range, randomness, delay, two extra factors and active and
 * deactive times.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("etcsound.bin", @"Entity/Etc")]
    public class EtcSoundBin : BinEntry
    {
        public int id;
        public Name soundName;
        public GarvenoString50 filename;
        /// <summary>
        /// Padding(2,0) follows the GarvenoString50 filename, as in the other Entity/Etc entries.
        /// </summary>
        [Padding(2, 0)]
        public float volume;
        public float minDistance;
        /// <summary>
        /// minDistance and maxDistance are separate floats, and nothing here enforces their order.
        /// </summary>
        public float maxDistance;
        public float randFactor;
        public float delayTime;
        public float extraFactor1;
        public float extraFactor2;
        public float activeTime;
        public float deactiveTime;
    }
}
