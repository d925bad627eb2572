/*
 * Two enums encode skill kinds and skill targets as bit patterns, and several skill types combine
 * a base bit with a flag bit.
 */
namespace Garveno.BinEditor
{
	public enum ESkillType
	{
		None         =         0,
		Instant      =      0x01,
		Native       =      0x03, // + Instant
		Own          =      0x05, // + Instant
		Combat       =      0x08,
		Buff         =      0x10, // Maintainable
		Debuff       =    0x10 + 0x20, // DEBUF_FLAG << 4; Maintainable
		Spell        =    0x10 + 0x40, // MAGIC_FLAG << 4;
		Passive      =      0x80, //  Passive skills, items
		Aura         =    0x80 + 0x10, //  Passive skills, items
	}

	public enum ESkillTargetType : uint
	{
		Self  = 0,
		All   = 1,
		Enemy = 2,      // NPC, Enemy
		PC    = 3,       // User
		Box   = 4,      // Box
		Land  = 5,
		Other = 6,
		POther = 7,

		/// <summary>
		/// Group targets set the top bit on a small index, so the 0x80000000 bit tells them apart
		/// from single targets 0 to 7.
		/// </summary>
		EnemyGroup     = 0x80000000 | 0x0000,
		PartyGroup     = 0x80000000 | 0x0001,
		BuddyGroup     = 0x80000000 | 0x0002,
		LandArea       = 0x80000000 | 0x0003,
		SelfLand       = 0x80000000 | 0x0004,
		LongEnemyGroup = 0x80000000 | 0x0005,
		GuildMember    = 0x80000000 | 0x0006,
	}
}
