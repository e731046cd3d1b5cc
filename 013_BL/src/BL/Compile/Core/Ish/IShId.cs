/*
 * Holds an integer identifier that the constructor guarantees is zero or greater, read through
 * Value.
 */
namespace BL.Compile.Core.Ish {
  public class IshId {
    public IshId(int value) {
      if(value < 0)
        throw new System.ArgumentOutOfRangeException("id");

      this.value = value;
    }

    public int Value { get { return value; } }
    
    private int value;
  }
}
