/*
 * Maps an experiment's Type to a string key.
 */
using System;

namespace Toggling.Experiments
{
    public interface IStorageKeyProvider
    {
        string GetKey(Type experiment);
    }
}
