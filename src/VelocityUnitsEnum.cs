namespace Zenderen.Bulat3
{
    /// <summary>
    /// Размерность скорости
    /// </summary>
    public enum VelocityUnitsEnum
    {
        m_s,
        in_us
    }
}
