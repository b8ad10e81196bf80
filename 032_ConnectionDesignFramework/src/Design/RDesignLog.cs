/*
 * Pairs a set of equations with a text of references. Logs can be combined with +, which
 * concatenates the equation lists and joins the reference texts.
 */
using System;
using System.Collections.Generic;

using LanguageStrings = ConnectionDesignFramework.LanguageStrings;

namespace ConnectionDesignFramework.Design
{
  public class RDesignLog: IDesignLog
  {
    readonly string mReferences;
    readonly IEquation[] mEquations;

    public RDesignLog(IEquation[] Equations, string References)
    {
      mEquations = Equations;
      mReferences = References;
    }

    /// <summary>
    /// Shares the source's equation array rather than cloning it.
    /// </summary>
    public RDesignLog(RDesignLog Source):this(Source.mEquations, Source.mReferences)
    {
    }

    public RDesignLog(string References)
      : this(null, References)
    {
    }

    /// <summary>
    /// A null equation array on either side counts as empty. The result holds the first log's
    /// equations followed by the second's.
    /// </summary>
    public static RDesignLog operator + (RDesignLog log1, RDesignLog log2)
    {
      IEquation[] equations1 = log1.mEquations ?? new IEquation[0];
      IEquation[] equations2 = log2.mEquations ?? new IEquation[0];

      List<IEquation> eqs = new List<IEquation>(equations1.Length + equations2.Length);

      foreach(IEquation eq in equations1)
        eqs.Add(eq);

      foreach (IEquation eq in equations2)
        eqs.Add(eq);

      // The references are joined with "; ", so "[1]" and "[2]" give "[1]; [2]". An empty side
      // still leaves its separator.
      string references = String.Format("{0}; {1}", log1.mReferences, log2.mReferences);

      return new RDesignLog(eqs.ToArray(), references);
    }
    
    public string References
    {
      get
      {
        return mReferences;
      }
    }

    public IEquation[] Equations
    {
      get
      {
        return mEquations;
      }
    }
  }
}
