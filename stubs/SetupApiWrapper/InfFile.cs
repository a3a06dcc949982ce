// Replacement for the SetupAPI INF reader wrapper (SetupApiWrapper): only the members
// SetupApiWrapperHelper calls.
using System;

namespace SetupApiWrapper
{
    public static class InfErrorConstants
    {
        public const uint ERROR_LINE_NOT_FOUND = 0xE0000102;
    }

    public class InfFile : IDisposable
    {
        public InfFile(string path) => throw new NotImplementedException();
        public string LastMessage => throw new NotImplementedException();
        public int Open() => throw new NotImplementedException();
        public InfLine FindFirstKey(string section, string key) => throw new NotImplementedException();
        public void Dispose() { }
    }

    public class InfLine
    {
        public uint LastError => throw new NotImplementedException();
        public int GetString(int field, out string value) => throw new NotImplementedException();
        public int FindNextLine() => throw new NotImplementedException();
    }
}
