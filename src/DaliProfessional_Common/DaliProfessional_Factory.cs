/*
 * The static constructor creates the single instance and adds DaliProfessional_Generated.Factory,
 * wrapped as an EventHandler, to ResourceManager.factories, once per type initialization.
 */
using System;
using Common;

namespace DaliProfessional_Common {
    [InitOnLoad]
    internal sealed class DaliProfessional_Factory {
        internal static readonly DaliProfessional_Factory _instance;
        static DaliProfessional_Factory() {
            _instance = new DaliProfessional_Factory();
            ResourceManager.factories.Add(
                new EventHandler(DaliProfessional_Generated.Factory));
        }
    }
}
