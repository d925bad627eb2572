/*
 * Declares the fields for itemweapon.bin (group Item/Player): damage, attack speed and range, miss
 * and critical ints, a FixedArray(10) damageEnchant list, a WeaponMeshes field, and the same
 * enchant, option and attribute grids as ItemArmorBin.
 */
using System;
using Garveno.BinEditor.Reflection.Reader;

namespace Garveno.BinEditor.Structures
{
	[Serializable]
	[BinFile("itemweapon.bin", "Item/Player")]
	public class ItemWeaponBin : BinEntry
	{
		[TreatAs(typeof(int))]
		public bool disable;

		public int id;
		public Name itemName;
		public ItemType itemType;
		public int weight;
		public Price price;
		public int equipLevel;
		public int damage;
		/// <summary>
		/// damageEnchant has 10 slots and no initializer, so it is null until assigned.
		/// </summary>
		[FixedArray(10)] public int[] damageEnchant;
		public int attackSpeed;
		public int attackRange;
		public int miss;
		public int critical;
		public GarvenoString50 imageName;
		[Padding(2, 0)] public EItemAttackAnimation attackAnimation;
		public WeaponMeshes weaponMeshes;
		public EItemEntity entity;
		public Sound sound;
		[FixedArray(2, 3)] public int[,] levelEnchant;
		[FixedArray(2, 3)] public int[,] option;
		[FixedArray(2, 6)] public int[,] attributes;
		public Explanation itemExplanation;
		public int guildBankFee;
		public int productGrade;
		public int maxSocket;
		public int setItemIndex;
		public Durability durability;
	}
}
