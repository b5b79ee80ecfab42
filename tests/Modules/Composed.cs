using System;
using System.Collections.Generic;
using BelteRen;
using BelteRen.Model;
using Tests.BelteRen;

namespace Tests.Modules
{
    /// <summary>
    /// A module composed as the program composes it, and the module events it raises.
    /// </summary>
    sealed class Composed
    {
        public readonly ILanvoVioModule Module;
        public readonly List<Five9ModuleEventArgs> Events = new List<Five9ModuleEventArgs>();

        public Composed(Adapter a, string name, Action<Five9ModuleEventArgs> answer = null)
        {
            SoftphoneViewModel vm = a.Compose();
            Module = vm.Modules[name];
            vm.ModuleEvent += (s, e) => { Events.Add(e); if (answer != null) answer(e); };
        }
    }
}
