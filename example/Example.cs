/*
 * Pairs each argument taken as a flag with the argument after it, parsed as an integer, and prints
 * both; a flag given last prints the MISSING error code instead.
 */
#:project ../src/ArgumentMarshalerLib.csproj
using ArgumentMarshalerLib;

var arguments = new Iterator<string>(args);
while (arguments.HasNext)
{
    var flag = arguments.Next();
    var marshaler = new IntegerMarshaler();
    // Set reads the value through the same cursor the loop uses, so the loop skips that value and
    // resumes at the next flag.
    marshaler.Set(arguments);
    Console.WriteLine($"{flag} {marshaler.Value ?? marshaler.Error}");
}

class IntegerMarshaler : ArgumentMarshaler
{
    public override string Schema => "#";
    public ErrorCode Error { get; private set; }

    public override void Set(Iterator<string> currentArgument)
    {
        if (currentArgument.HasNext)
            Value = int.Parse(currentArgument.Next());
        else
            Error = ErrorCode.MISSING;
    }
}
