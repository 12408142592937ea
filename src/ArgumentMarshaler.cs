/*
 * Subclasses supply a schema string and consume arguments from an Iterator, storing the parsed
 * result in Value.
 */
namespace ArgumentMarshalerLib
{
    public abstract class ArgumentMarshaler
    {
        public abstract string Schema { get; }
        public abstract void Set(Iterator<string> currentArgument);
        public object Value { get; protected set; }
    }
}
