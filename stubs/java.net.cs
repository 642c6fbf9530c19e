// Replaces part of the J# runtime: java.net.URL (the applet's code base).
using System;

namespace java.net
{
    public sealed class URL
    {
        private readonly Uri uri;

        internal URL(Uri uri) { this.uri = uri; }

        public string getHost() { return uri.IsFile ? "" : uri.Host; }

        public override string ToString() { return uri.ToString(); }
    }
}
