namespace BRIRETO
{
    /// <summary>
    /// <p>Identification of a team.</p>
    /// <p>Identifica..o de um time.</p>
    /// </summary>
    public enum TeamEnum
    { 
        /// <summary>
        /// <br />
        /// Time da casa.
        /// </summary>
        TEAM_HOME = 0,
        /// <summary>
        /// <br />
        /// Time visitante.
        /// </summary>
        TEAM_AWAY = 1 
    };
}
