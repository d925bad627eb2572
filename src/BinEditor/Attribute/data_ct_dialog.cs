/*
 * Dialog trigger kinds numbered from Start at 1, so no member has the value 0.
 */
namespace Garveno.BinEditor
{
    public enum EDialogType
    {
        Start = 1,
        Skill1,
        Skill2,
        Skill3,
        Skill4,
        Skill5,
        Skill6,
        Skill7,
        Skill8,
        Skill9,
        Skill10,
        Die,
        EndPK,
        EndRetreat,
        /// <summary>
        /// HP10 is 15 and each step of 10 adds one, so HP90 is 23.
        /// </summary>
        HP10,
        HP20,
        HP30,
        HP40,
        HP50,
        HP60,
        HP70,
        HP80,
        HP90,
        NonPlayerSpon,
    }
}
