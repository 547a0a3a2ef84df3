/*
 * Holds three float components as a mutable value type.
 */
namespace DrareVex
{
	/// <summary>
	/// As a struct, new Vector3() starts with every component zero.
	/// </summary>
	public struct Vector3
	{
        public float X { get; set; }
        public float Y { get; set; }
		public float Z { get; set; }
	}
}
