/*
 * Subclasses Uri with one string constructor that passes straight to the base.
 */
using System;

namespace SolreRia
{
    class SystemUri : Uri
    {
        public SystemUri(string uriString)
            : base(uriString)
        {
        }
    }
}
