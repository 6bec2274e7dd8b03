/*
 * Abstract base type; because UpdateFrom is internal abstract, only this assembly can derive from
 * it.
 */
using CookComputing.XmlRpc;

namespace XenAPI
{
    public abstract class XenObject
    {
        internal abstract void UpdateFrom(object source);
    }
}
