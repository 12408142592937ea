/*
 * Checks how the cursor moves: Next returns the unread item and advances, and a marshaler's Set
 * consumes its value from that same cursor.
 */
using System;
using ArgumentMarshalerLib;
using Xunit;

public class Tests
{
    class IntegerMarshaler : ArgumentMarshaler
    {
        public override string Schema => "#";
        public override void Set(Iterator<string> currentArgument) => Value = int.Parse(currentArgument.Next());
    }

    [Fact]
    public void CursorWalksTheList()
    {
        var it = new Iterator<string>(new[] { "a", "b" });
        Assert.Equal("a", it.Next());
        // Current is the item the next call to Next will return, not the one just returned.
        Assert.Equal("b", it.Current);
        Assert.True(it.HasNext);
        Assert.Equal("b", it.Next());
        Assert.False(it.HasNext);
        Assert.Equal("b", it.Previous());
    }

    [Fact]
    public void NullListIsRefused() =>
        Assert.Throws<NullReferenceException>(() => new Iterator<string>(null));

    [Fact]
    public void MarshalerReadsThroughTheSharedCursor()
    {
        var it = new Iterator<string>(new[] { "-w", "5", "-x" });
        // Skips the flag so that Set parses "5" and leaves the cursor on "-x".
        it.Next();
        var marshaler = new IntegerMarshaler();
        marshaler.Set(it);
        Assert.Equal(5, marshaler.Value);
        Assert.Equal("-x", it.Current);
    }

    [Fact]
    public void UnsetErrorCodeIsOK() => Assert.Equal(ErrorCode.OK, default(ErrorCode));
}
