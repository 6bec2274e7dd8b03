/*
 * Two-value enum whose default, zero, is ServerOpaqueRef as the first member.
 */
namespace XenAPI
{
    public enum XenRefKind { ServerOpaqueRef, ObjectRef }
}
