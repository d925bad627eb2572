/*
 * Declares enumerations for timer, socket, vehicle and weapon attack-speed kinds; only the
 * attack-speed members set explicit values.
 */
namespace Garveno.BinEditor
{
 public enum ETimerType
 {
  Minute_5
  ,
Seconds_30
  ,
/// <summary>
/// MaximumNum is 2, and SecondCroneLog after it is 3.
/// </summary>
MaximumNum
  ,
SecondCroneLog
 }
 public enum ESocketType
 {
  None ,
Attribute ,
Option ,
Skill
 }
 public enum EVehicleType
 {
  Horse ,
Unicorn ,
Wolf ,
Lizard ,
Dragon ,
Tiger ,
HorseAll ,
Spider ,
Rhino ,
Buffalo ,
Puma ,
Lion ,
SkeletonBoss ,
Pahan ,
DarkLeader ,
Salamander ,
Bear ,
Mantis
 }
 public enum EWeaponAttackSpeed
 {
  /// <summary>
  /// Casting a member to int gives its set number, for example 2500 for Staff.
  /// </summary>
  Dagger_Katar = 700 ,
Mace_Axe_DualSword = 900 ,
Sword_Bow = 1000 ,
Zhen = 1300 ,
Polearm = 1600 ,
Crossbow = 1800 ,
Wand = 2000 ,
Staff = 2500
 }
}
