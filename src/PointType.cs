namespace BRIRETO
{
    /// <summary>
    /// <p>Type of point</p>
    /// <p>Tipo de ponto.</p>
    /// </summary>
    public enum PointType
    {
        /// <summary>
        /// Contact with the ball by the attacking player caused a point.
        /// <br />
        /// Contato com a bola pelo jogador atacante causou um ponto.
        /// </summary>
        POINT_ATTACK = 0,
        /// <summary>
        /// The bock caused a point.
        /// <br />
        /// O bloqueio causou um ponto.
        /// </summary>
        POINT_DEFENSE = 1,
        /// <summary>
        /// The serve caused a point.
        /// <br />
        /// O saque causou um ponto.
        /// </summary>
        POINT_SERVE = 2
    }
}
