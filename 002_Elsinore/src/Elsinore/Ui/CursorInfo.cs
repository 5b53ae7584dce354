/*
 * An immutable cursor description: a kind plus, for the directional kind only, one of eight
 * compass directions that equality compares.
 */
namespace Elsinore.Ui {
	using System;

	public readonly struct CursorInfo {
		public enum Type {
			Pointer,
			Selection,
			Directional,
			Navigation,
		}

		public enum Direction {
			East,
			NorthEast,
			North,
			NorthWest,
			West,
			SouthWest,
			South,
			SouthEast,
		}

		public static readonly CursorInfo Pointer = new CursorInfo(Type.Pointer);
		public static readonly CursorInfo Selection = new CursorInfo(Type.Selection);
		public static readonly CursorInfo Navigation = new CursorInfo(Type.Navigation);

		public readonly Type type;
		public readonly Direction direction;

		/// <summary>
		/// Private, so values come only from the static fields or Directional; other kinds get
		/// East, which equality ignores.
		/// </summary>
		CursorInfo(Type type, Direction dir = Direction.East) {
			this.type = type;
			this.direction = dir;
		}

		public static CursorInfo Directional(Direction direction) {
			return new CursorInfo(Type.Directional, direction);
		}

		public static bool operator ==(CursorInfo a, CursorInfo b) {
			// Directional(North) != Directional(South), while any two Selection values are equal.
			return a.type == b.type && (a.type != Type.Directional || a.direction == b.direction);
		}

		public static bool operator !=(CursorInfo a, CursorInfo b) {
			return !(a == b);
		}

		public override bool Equals(object obj) {
			return obj is CursorInfo && this == (CursorInfo) obj;
		}

		public override int GetHashCode() {
			// Hashing only the type keeps equal values hashing alike.
			return type.GetHashCode();
		}
	}
}
