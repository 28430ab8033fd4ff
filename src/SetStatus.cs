namespace BRIRETO
{
    /// <summary>
    /// The status of a set.
    /// </summary>
    public enum SetStatus
    {
        /// <summary>
        /// <p>Warm up.</p>
        /// <p>The set has not started yet.</p>
        /// <p>Aquecimento.</p>
        /// <p>O set ainda não começou.</p>
        /// </summary>
        SET_WARMUP = 0,

        /// <summary>
        /// <p>The set has started.</p>
        /// <p>O set não terminou ainda.</p>
        /// </summary>
        SET_STARTED = 1,

        /// <summary>
        /// <p>The set has ended.</p>
        /// <p>Fim do set.</p>
        /// </summary>
        SET_ENDED = 2
    }
}
