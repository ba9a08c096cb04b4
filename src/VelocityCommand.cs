using System;

namespace Hazel
{
    /// <summary>
    /// Velocity command variant: 3-dim [vx, vy, vyaw], band-sampled and
    /// resampled on a timer range. By default 10% of samples are forced to standing (all 0)
    /// so that the policy also learns to stop.
    ///
    /// Owns its own sampling bands. The configured X/Y/YAW ranges, resample interval and
    /// standing probability can be taken from <see cref="Hazel.Rpc.SimulationContract"/>
    /// via <see cref="ApplyConfig"/>.
    /// </summary>
    public class VelocityCommand : ICommand
    {
        /// <summary>
        /// Identifier used to look this command up through CommandManager.GetCommand.
        /// </summary>
        public string Name => "vel_command";
        public int Size => 3;
        public float[] Values { get; } = new float[3]; // [vx, vy, vyaw]

        // Default sampling bands.
        private float[] m_XRange = { -1.0f, 1.0f };
        private float[] m_YRange = { -1.0f, 1.0f };
        private float[] m_YawRange = { -0.5f, 0.5f };
        /// <summary>
        /// Seconds between resamples; each sample picks a new interval uniformly in this band.
        /// </summary>
        private float[] m_ResampleRange = { 3.0f, 8.0f };

        /// <summary>
        /// Starts at zero, so the first Step resamples immediately unless Sample was already
        /// called.
        /// </summary>
        private float m_Timer;
        private float m_StandingProb = 0.10f;

        /// <summary>
        /// Applies negotiated velocity command ranges from a SimulationContract.
        /// </summary>
        public void ApplyConfig(Hazel.Rpc.SimulationContract contract)
        {
            if (contract == null) return;
            // Ranges with fewer than two entries keep the current band; extra entries are ignored.
            if (contract.VelCommandXRange.Count >= 2)
                m_XRange = new float[] { contract.VelCommandXRange[0], contract.VelCommandXRange[1] };
            if (contract.VelCommandYRange.Count >= 2)
                m_YRange = new float[] { contract.VelCommandYRange[0], contract.VelCommandYRange[1] };
            if (contract.VelCommandYawRange.Count >= 2)
                m_YawRange = new float[] { contract.VelCommandYawRange[0], contract.VelCommandYawRange[1] };
            if (contract.VelCommandResamplingTimeRange.Count >= 2)
                m_ResampleRange = new float[] { contract.VelCommandResamplingTimeRange[0], contract.VelCommandResamplingTimeRange[1] };
            // Only positive values override, so a contract cannot set standing probability to
            // exactly zero; zero leaves the current value.
            if (contract.VelCommandStandingProbability > 0f)
                m_StandingProb = contract.VelCommandStandingProbability;
        }

        public void Sample(Random rng)
        {
            // With the default 0.10, roughly one sample in ten is all-zero so the policy also sees
            // standing commands.
            if (rng.NextDouble() < m_StandingProb)
            {
                Values[0] = 0.0f;
                Values[1] = 0.0f;
                Values[2] = 0.0f;
            }
            else
            {
                // Uniform in [min, max); with the default x band of -1 to 1, a draw of 0.75 gives
                // 0.5. A reversed band still works, sampling from max down toward min.
                Values[0] = m_XRange[0] + (float)rng.NextDouble() * (m_XRange[1] - m_XRange[0]);
                Values[1] = m_YRange[0] + (float)rng.NextDouble() * (m_YRange[1] - m_YRange[0]);
                Values[2] = m_YawRange[0] + (float)rng.NextDouble() * (m_YawRange[1] - m_YawRange[0]);
            }

            // The timer is reset even for standing samples; with the default 3 to 8 band a draw of
            // 0.4 gives 5 seconds.
            m_Timer = m_ResampleRange[0] + (float)rng.NextDouble() * (m_ResampleRange[1] - m_ResampleRange[0]);
        }

        public void Step(float dt, Random rng)
        {
            m_Timer -= dt;
            // Fires at most one resample per step however far the timer overshoots below zero.
            if (m_Timer <= 0.0f)
            {
                Sample(rng);
            }
        }
    }
}
