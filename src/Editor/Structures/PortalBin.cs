/*
 * Maps one portal.bin entry onto a BinEntry subclass: a uint id, a reserved string, the portal
 * Name, four plain bool flags, and a uint recording which race has gotten the portal.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
    [Serializable]
    [BinFile("portal.bin", @"Entity")]
    public class PortalBin : BinEntry
    {
        public uint id;
        public GarvenoString50 reservedText;
        public Name portalName;        
        /// <summary>
        /// Four consecutive plain bools with no TreatAs. The field after them carries Padding(2,0).
        /// </summary>
        public bool isNeutrality;
        public bool isStartPos;
        public bool isSaveBind;
        public bool isShowTotalPortal;
        [Padding(2, 0)]
        public uint raceGottenPortal;
    }
}
