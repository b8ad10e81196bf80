/*
 * Base for connection types. Subclasses expose an indexed set of variables through the data count,
 * variable names and per-index error codes, and the base uses these to validate only active
 * variables. It also keeps the ID, name and optimize flag, stores the name and flag through a data
 * repository, and provides overridable no-op hooks for model-joint assignment.
 */
using ConnectionDesignFramework.Registry;
using Bentley.SXPlatform.Core.DataRepository;
using System;

namespace ConnectionDesignFramework.Framework
{
  public abstract class CDFConnection: IConnection
  {
    private readonly Guid mID;
    private string mName;
    private bool mOptimize;

    public CDFConnection(Guid Guid)
    {
      mID = Guid;
    }

    protected abstract int GetDataCount();
    protected abstract string VariableName(int ID);
    protected abstract Nullable<int> HasError(int ID);

    /// <summary>
    /// With a list, every active variable that has an error code is recorded and false is returned
    /// at the end. With a null list, the first error returns false at once.
    /// </summary>
    private bool ValidData(VariableErrorDataList ErrorList)
    {
      bool result = true;

      for (int i = 0; i < GetDataCount(); i++)
        if (IsActive(i))
        {
          int? errors = HasError(i);

          if (errors != null)
          {
            result = false;

            if (ErrorList != null)
              ErrorList.Add(VariableName(i), i, Convert.ToInt32(errors.Value));
            else
              return false;
          }
        }

      return result;
    }

    public bool IsDataValid()
    {
      return ValidData(null);
    }

    public virtual bool IsActive(int ID)
    {
      return true;
    }

    public virtual bool CanAssignModelJoint(Model.IModelJoint ModelJoint, out int[] Errors)
    {
      Errors = null;
      return true;
    }

    public virtual void ResetToDefaults() { }

    public virtual EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      return EditionVariableData.CreateAsInvalid();
    }

    public virtual object AnalysisControl
    {
      get 
      {
        return null;
      }
    }

    /// <summary>
    /// Name and Optimize are stored under fixed keys that Load reads back, with defaults of empty
    /// and false.
    /// </summary>
    public virtual void Save(IData Data)
    {
      Data.Write("Name", Name);
      Data.Write("Optimize", Optimize);
    }

    public virtual void Load(IData Data)
    {
      mName = Data.Read("Name", string.Empty);
      mOptimize = Data.Read("Optimize", false);
    }

    /// <summary>
    /// The target must have the same runtime type. The base copies only the optimize flag; the
    /// target keeps its own ID and name.
    /// </summary>
    public virtual void CopyDataTo(IConnection Target)
    {
      if (Target.GetType() != GetType())
        throw new DifferentClassOfConnectionsException();

      Target.Optimize = mOptimize;
    }

    public abstract bool EqualData(CDFConnection Other);
    public abstract void AssingData(Joint Joint, object DesignParameters);
    public abstract void AcquireData(Joint Joint, object DesignParmeters);

    public virtual void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors) { }

    /// <summary>
    /// Null when every active variable is valid. Otherwise it is a list of each failing variable's
    /// name, index and error code.
    /// </summary>
    internal VariableErrorDataList VariableErrors
    {
      get
      {
        VariableErrorDataList result = new VariableErrorDataList();
        return (ValidData(result)) ? null : result;
      }
    }

    [Descriptor]
    public string Name
    {
      get
      {
        return mName;
      }
      set
      {
        mName = value;
      }
    }

    [Descriptor]
    public bool Optimize
    {
      get
      {
        return mOptimize;
      }
      set
      {
        mOptimize = value;
      }
    }

    public Guid ID
    {
      get
      {
        return mID;
      }
    }

    public int DataCount
    {
      get
      {
        return GetDataCount();
      }
    }
  }
}
