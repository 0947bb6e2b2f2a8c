/*
 * A visibility kind is an MDataType whose constructors forward to the base. PUBLIC, PROTECTED and
 * PRIVATE have no initializer here, so they read null until some code assigns them.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
namespace UML13
{
    [JavaInterfaces("1;UML13/IVisibilityKind;")]
    public class MVisibilityKind : MDataType, IVisibilityKind
    {
        [JavaFlags(12)]
        public static IVisibilityKind PUBLIC;
        [JavaFlags(12)]
        public static IVisibilityKind PROTECTED;
        [JavaFlags(12)]
        public static IVisibilityKind PRIVATE;
        public MVisibilityKind()
        {
        }
        public MVisibilityKind(string kind) : base(kind)
        {
        }
    }
}
