/*
 * Wraps an int in its own struct type, with implicit conversions both ways so it can stand in for
 * an int and back.
 */
using PK = PelvaNex.Parasolid.PK_.Unsafe;

namespace PelvaNex.Parasolid.PK_.Unsafe	{
  public struct APPITEM_t {
    private int value;
    /// <summary>
    /// Never assigned, so it holds the default value 0.
    /// </summary>
    public static readonly APPITEM_t @null;

    public int Value { get => value; set => this.value = value; }

    public APPITEM_t(int value) {
      this.value = value;
    }

    public static implicit operator int(APPITEM_t operand) {
      return operand.value;
    }

    public static implicit operator APPITEM_t(int operand) {
      return new APPITEM_t(operand);
    }
  }
}
