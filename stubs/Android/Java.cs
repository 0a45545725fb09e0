// Stand-in for Xamarin's Java.Lang bindings: only the members that src/ calls.
namespace Java.Lang
{
    public class Object
    {
        public static implicit operator Object(string value)
        {
            return value == null ? null : new String(value);
        }
    }

    public sealed class String : Object
    {
        readonly string value;

        public String(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }
    }
}
