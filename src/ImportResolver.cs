/*
 * Resolves pending imports between MIB modules through the globalImports table of a MibOperations,
 * which maps a providing module's name to the list of modules waiting on it. The one-argument form
 * handles the consumers of a single module, and the no-argument form walks every entry and finds
 * each provider first. Each consumer resolves itself through its own performResolution.
 */
using System;

namespace zenvatix.snmp.mibs
{
    [Serializable()]
    public class ImportResolver
    {
        public MibOperations mibOps;
        /// <summary>
        /// Hidden so every instance has a MibOperations; both resolution methods read mibOps
        /// without a null check.
        /// </summary>
        private ImportResolver()
        {
        }
        public ImportResolver(MibOperations ops)
        {
            mibOps = ops;
        }
        
        public virtual void performResolution(MibModule module)
        {
            if (module == null)
            {
                return;
            }
            System.Collections.Hashtable gImports  = mibOps.globalImports;
            // Only modules already registered as waiting on this name are resolved; a name with no
            // entry does nothing.
            System.Collections.ArrayList consumers = (System.Collections.ArrayList)gImports[module.getName()];
            if (consumers != null)
            {
                // A module that resolves removes itself from this list, so the list is walked
                // from its end.
                for (int i = consumers.Count - 1; i >= 0; i--)
                {
                    ((MibModule)consumers[i]).performResolution(module);
                }
            }
        }
        public virtual void performResolution()
        {
            System.Collections.Hashtable gImports  = mibOps.globalImports;
            // The keys are copied first, so the table can change during resolution without
            // breaking this enumerator.
            System.Collections.IEnumerator keys = new System.Collections.ArrayList(gImports.Keys).GetEnumerator();
            while (keys.MoveNext())
            {
                System.String name = (System.String) keys.Current;
                MibModule provider = (MibModule) mibOps.modules[name];
                // A provider is looked up among loaded modules, then through
                // getModuleFromGlobalImports; if both miss, its consumers stay pending.
                if (provider == null)
                {
                    provider = mibOps.getModuleFromGlobalImports(name);
                }
                if (provider == null)
                {
                    continue;
                }
                            
                System.Collections.ArrayList consumers = (System.Collections.ArrayList)gImports[name];
                if (consumers == null)
                {
                    continue;
                }
                // Walked from the end, as each resolved consumer removes itself from the list.
                for (int j = consumers.Count - 1; j >= 0; j--)
                {
                    ((MibModule)consumers[j]).performResolution(provider);
                }
            }
        }	
        public new virtual System.Object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
        public override System.String ToString()
        {
            {
                return GetType().FullName + "@" + System.Convert.ToString(GetHashCode(), 16);
            }
        }
    }
}
