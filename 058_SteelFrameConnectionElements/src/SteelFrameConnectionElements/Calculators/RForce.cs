/*
 * Immutable value holding a force P applied at point (x, y), with e and Beta stored exactly as
 * passed in.
 */
using System;


namespace SteelFrameConnectionElements.Calculators
{
  public struct RForce
  {
    private readonly double m_x;
    private readonly double m_y;
    private readonly double m_P;
    private readonly double m_e;
    private readonly double m_beta;

    public RForce(double x, double y, double P, double e, double Beta)
    {
      m_x = x;
      m_y = y;
      m_P = P;
      m_e = e;
      m_beta = Beta;
    }

    public double x
    { get { return m_x; } }
    public double y
    { get { return m_y; } }
    public double P
    { get { return m_P; } }
    public double e
    { get { return m_e; } }
    public double Beta
    { get { return m_beta; } }
    /// <summary>
    /// Math.Cos and Math.Sin take Beta in radians; for example, P = 10 with Beta = 0 gives Px = 10
    /// and Py = 0.
    /// </summary>
    public double Px
    { get { return m_P * Math.Cos(m_beta); } }
    public double Py
    { get { return m_P * Math.Sin(m_beta); } }
  };
}
