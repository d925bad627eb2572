/*
 * Maps one monsternpctalkvoice.bin entry onto a BinEntry subclass. An id plus object type and
 * object id come first, then three int-backed display flags and a dialog kind. Image and voice
 * file names follow, then three dialog lines and three matching translated lines.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("monsternpctalkvoice.bin", @"Entity/Monster")]
    public class MonsterVoiceBin : BinEntry
    {
        public int id;
        public int objectType;
        public int objectID;
        /// <summary>
        /// Three independent flags, each a bool tagged TreatAs(typeof(int)). Nothing here stops all
        /// three from being set at once.
        /// </summary>
        [TreatAs(typeof(int))]public bool isBalloon;
        [TreatAs(typeof(int))]public bool isChattingText;
        [TreatAs(typeof(int))]public bool isDialogBox;
        public EDialogType dialogKind;
        public GarvenoString50 monsterImageName;
        public GarvenoString50 voiceWavName;
        /// <summary>
        /// dialogText1 to 3 pair by index with transDialogText1 to 3 below.
        /// </summary>
        public GarvenoString256 dialogText1;
        public GarvenoString256 dialogText2;
        public GarvenoString256 dialogText3;
        public GarvenoString256 transDialogText1;
        public GarvenoString256 transDialogText2;
        public GarvenoString256 transDialogText3;
    }
}
