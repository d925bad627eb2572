/*
 * Monster grades with explicit values. Boss takes 0, so a default grade is Boss.
 */
using System;

namespace Garveno.BinEditor
{
    public enum EMonsterGrade
    {
        Boss = 0,
        Single = 1,
        Group = 2,
        InstanceDungeon = 3
    }
}
