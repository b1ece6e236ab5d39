/*
 * Read-only pair of strings, set once by the internal constructor.
 */
using System;
using Teigha.Runtime;

namespace Teigha.LayerManager
{
  [Wrapper("AcLyRelExpr")]
  public sealed class RelationalExpression
  {
    private String m_constant;
    private String m_variable;

    /// <summary>
    /// Takes the variable first and the constant second.
    /// </summary>
    internal RelationalExpression(
      String var,
      String con)
    {
      m_variable = var;
      m_constant = con;
    }

    public String Constant
    {
      get { return m_constant; }
    }

    public String Variable
    {
      get{ return m_variable; }
    }
  }
}
