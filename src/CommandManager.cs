using System;
using System.Collections.Generic;

namespace Hazel
{
    /// <summary>
    /// Owns the variable-dim command list for one agent.
    /// Every Step() advances each registered ICommand, which resamples its value
    /// whenever its own internal timer runs out.
    /// </summary>
    public class CommandManager
    {
        /// <summary>
        /// Commands are stepped and configured in insertion order.
        /// </summary>
        private List<ICommand> m_Commands = new List<ICommand>();

        public IReadOnlyList<ICommand> Commands => m_Commands;

        public void Add(ICommand command)
        {
            m_Commands.Add(command);
        }

        /// <summary>
        /// Applies negotiated per-command configuration from a SimulationContract
        /// and samples a fresh value for each command.
        /// </summary>
        public void ApplyConfig(Hazel.Rpc.SimulationContract contract, Random rng)
        {
            foreach (var cmd in m_Commands)
            {
                cmd.ApplyConfig(contract);
                // Sampling right after configuring ensures values and timers come from the
                // negotiated bands instead of the defaults.
                cmd.Sample(rng);
            }
        }

        public void Step(float dt, Random rng)
        {
            foreach (var cmd in m_Commands)
            {
                cmd.Step(dt, rng);
            }
        }

        /// <summary>
        /// Returns the command with the given name, or null if none is registered.
        /// </summary>
        public ICommand GetCommand(string name)
        {
            foreach (var cmd in m_Commands)
            {
                // First match wins if two commands share a name.
                if (cmd.Name == name) return cmd;
            }
            return null;
        }
    }
}
