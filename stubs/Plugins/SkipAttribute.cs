// Stand-in for Beebyte's obfuscator attribute SkipAttribute: it marks what the obfuscator must not rename; nothing is obfuscated here.
using System;

namespace Beebyte.Obfuscator
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public class SkipAttribute : Attribute
    {
    }
}
