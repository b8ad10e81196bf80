/*
 * Assigns designed connections to model joints in three stages. First, Assign reads connection
 * templates from a repository and groups the joints. Joints that compare equal under the tolerant
 * method share a group, unless individual assignment is requested. Next, each group is designed
 * once through its first joint, and that joint's assigner picks the accepted templates. Last, each
 * group with a connection list is split by strict comparison, and every joint gets its own
 * registered copy of every chosen connection. Groups that only have errors yield error results.
 * Cancel sets a flag that the loops check; the CancelAssignmentException this raises makes Assign
 * return null.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using Bentley.SXPlatform.Core.DataRepository;
using System.Collections.Generic;
using ConnectionErrors = ConnectionDesignFramework.Framework.Errors;
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Assignment
{
  using LanguageStrings = ConnectionDesignFramework.LanguageStrings;

  internal class ConnectionAssigner: IConnectionAssigner
  {
    /// <summary>
    /// Repository keys read from each template entry: the registered connection class name and the
    /// template's own name.
    /// </summary>
    private const string REPOSITORY_CLASS_NAME = "ClassName";
    private const string REPOSITORY_NAME = "Name";

    readonly TypeBuilder mTypeBuilder;
    readonly IRegisteredTypes mRegisteredTypes;
    readonly IConnections mConnections;
    /// <summary>
    /// Reset by every Assign call and set by Cancel. The loops check it once per joint, group or
    /// template, so cancellation takes effect at the next iteration, not mid-design.
    /// </summary>
    bool mCanceled;

    private string[] GetTemplates(string CommaSeparatedTemplateNames)
    {
      string[] result = CommaSeparatedTemplateNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

      for (int i = 0; i < result.Length; i++)
        result[i] = result[i].Trim();

      return result;
    }

    private string GetErrorTag(ConnectionRunner ConnectionRunner)
    {
      return String.Format("{0} ({1})", ConnectionRunner.ClassData.Acronym, ConnectionRunner.ClassData.ModelJointAcronym);
    }

    /// <summary>
    /// Compares the joint only with the first joint of each existing group and returns the first
    /// group that matches in list order. Later members of a group are never compared.
    /// </summary>
    public bool TryFindGroupForJoint(List<ModelJointGroup> ModelJointGroups, IModelJoint ModelJoint, JointComparisonMethod ComparisonMethod, out ModelJointGroup Group)
    {
      foreach (ModelJointGroup existingGroup in ModelJointGroups)
        if (ModelJoint.Equals(existingGroup.FirstJoint, ComparisonMethod))
        {
          Group = existingGroup;
          return true;
        }

      Group = null;
      return false;
    }

    /// <summary>
    /// COM exceptions from the callback are swallowed, so a progress proxy that has gone away does
    /// not abort the assignment.
    /// </summary>
    private void SetStage(IAssignmentProgressCallback ProgressCallback, string Stage)
    {
      if (ProgressCallback == null)
        return;

      try { ProgressCallback.Stage = Stage; }
      catch (COMException) { ProgressCallback = null; /*invalid proxy, could happen after VBA.End or VBA call is left dangling in JIT dialog and destroyed*/ }
    }

    private void SetProgress(IAssignmentProgressCallback ProgressCallback, double Progress)
    {
      if (ProgressCallback == null)
        return;

      try { ProgressCallback.Progress = Progress; }
      catch (COMException) { ProgressCallback = null; /*invalid proxy, could happen after VBA.End or VBA call is left dangling in JIT dialog and destroyed*/ }
    }

    /// <summary>
    /// Joints are scanned in collection order. For example, with joints A, B and C where B is
    /// tolerant-equal to A but C is not, the result is {A, B} and {C}. With AssingIndividually set,
    /// each joint becomes its own group and no comparison is made.
    /// </summary>
    private ModelJointGroup[] CreateTolerantModelJointGroups(IModelJointCollection ModelJoints, bool AssingIndividually)
    {
      List<ModelJointGroup> result = new List<ModelJointGroup>(ModelJoints.Count);

      for (int j = 0; j < ModelJoints.Count; j++)
      {
        if (mCanceled) throw new CancelAssignmentException();

        IModelJoint modelJoint = ModelJoints[j];
        ModelJointGroup group = null;

        if (AssingIndividually)
          result.Add(new ModelJointGroup(modelJoint));
        else
          if (TryFindGroupForJoint(result, modelJoint, JointComparisonMethod.Tolerant, out group))
          group.Add(modelJoint);
        else
          result.Add(new ModelJointGroup(modelJoint));
      }

      return result.ToArray();
    }

    /// <summary>
    /// Splits one tolerant group into subgroups of strictly equal joints, using the same
    /// first-joint matching as the tolerant pass.
    /// </summary>
    private ModelJointGroup[] CreateStrictModelJointGroups(ModelJointGroup ModelJointGroup)
    {
      List<ModelJointGroup> result = new List<ModelJointGroup>(ModelJointGroup.Count);

      foreach (IModelJoint modelJoint in ModelJointGroup)
      {
        if (mCanceled) throw new CancelAssignmentException();

        ModelJointGroup group;

        if (TryFindGroupForJoint(result, modelJoint, JointComparisonMethod.Strict, out group))
          group.Add(modelJoint);
        else
          result.Add(new ModelJointGroup(modelJoint));
      }

      return result.ToArray();
    }

    /// <summary>
    /// Each repository entry becomes one template, in repository order. A blank Name or ClassName
    /// throws before any design starts. The class name is resolved through the registered types.
    /// </summary>
    private ConnectionClassTemplate[] CreateConnectionClassTemplates(IDataRepository Templates)
    {
      ConnectionClassTemplate[] connectionTemplate = new ConnectionClassTemplate[Templates.Count];

      for (int i = 0; i < Templates.Count; i++)
      {
        IData dataTemplate = Templates[i];

        string templateName = dataTemplate.Read(REPOSITORY_NAME, string.Empty);

        if (string.IsNullOrWhiteSpace(templateName))
          throw new ConnectionTemplateMustHaveClassNameAndNameException();

        string className = dataTemplate.Read(REPOSITORY_CLASS_NAME, string.Empty);

        if (string.IsNullOrWhiteSpace(className))
          throw new ConnectionTemplateMustHaveClassNameAndNameException();

        connectionTemplate[i] = new ConnectionClassTemplate(mRegisteredTypes.ConnectionClass(className).Data, templateName, dataTemplate);
      }

      return connectionTemplate;
    }

    private ConnectionRunner CreateConnectionRunner(string ConnectionClass, CDFConnection Connection)
    {
      ConnectionClass connection = mRegisteredTypes.ConnectionClass(ConnectionClass);
      return new ConnectionRunner(connection, Connection);
    }

    /// <summary>
    /// Designs a whole group through its first joint only. The loads of every joint in the group
    /// are still handed to the runner. If the assigner cannot be created, the result carries the
    /// error message and a null connection list.
    /// </summary>
    private ModelJointGroupAssignmentResults FindConnectionsForModelJointGroup(ConnectionClassTemplate[] ConnectionTemplates, ModelJointGroup ModelJointGroup)
    {
      AssignmentErrors errors = new AssignmentErrors();
      IModelJoint JARepresentative = ModelJointGroup.FirstJoint;
      IAssigner assigner = null;

      try
      {
        assigner = JARepresentative.CreateAssigner(ConnectionTemplates);
      }
      catch (ModelJointException e)
      {
        errors.Add(e.Message);
        return new ModelJointGroupAssignmentResults(ModelJointGroup, errors.Messages, null);
      }

      // Each template runs through a chain of checks: a connection is created, the joint type must
      // match, the design-parameter type must match, model-joint errors are checked, data and
      // loads are assigned, variable errors are checked, and then the design runs. Any failing
      // check records tagged errors and moves on to the next template.
      foreach (var ct in assigner.ValidTemplates)
      {
        if (mCanceled) throw new CancelAssignmentException();

        var connection = ct.CreateConnection(mTypeBuilder);
        
        if (connection == null)
          continue;

        // The runner is built before the type checks so that their error messages can use its
        // class acronyms as a tag.
        var connectionRunner = CreateConnectionRunner(ct.ClassData.ClassName, connection);

        if (!ModelJointTypeMatches(JARepresentative, ct.ClassData.ClassName))
        {
          errors.Add(GetErrorTag(connectionRunner), LanguageStrings.Exceptions.ConnectionDoesNotMatchJointType);
          continue;
        }

        if (!ModelJointDesignParametersTypeMatches(JARepresentative, ct.ClassData.ClassName))
        {
          errors.Add(GetErrorTag(connectionRunner), LanguageStrings.Exceptions.ConnectionDesignParametersDoesNotMatchJointType);
          continue;
        }

        var modelJointErrors = connectionRunner.ModelJointErrors(JARepresentative);
        
        if (modelJointErrors != null)
        {
          for (int i = 0; i < modelJointErrors.Count; i++)
            errors.Add(GetErrorTag(connectionRunner), modelJointErrors[i]);
          continue;
        }

        // Model data must be assigned before the loads and before Errors is read, because the
        // variable validation inspects the assigned values.
        connection.AssignModelData(JARepresentative, JARepresentative.DesignParameters, mRegisteredTypes.ModelJointDataConversors);
        connectionRunner.AssignModelJointLoads(ModelJointGroup.ToArray(), mRegisteredTypes.ModelJointDataConversors);

        var variableErrors = connectionRunner.Errors();

        if (variableErrors!=null)
        {
          for (int i = 0; i < variableErrors.Count; i++)
            errors.Add(GetErrorTag(connectionRunner), variableErrors[i].ErrorMessage, variableErrors[i].VariableName);
          continue;
        }

        IDesignResults results = null;

        try
        {
          // Any exception from the design is reduced to one generic message, and the loop moves on
          // to the next template.
          results = connectionRunner.Design(connection.Optimize, false);
        }
        catch
        {
          errors.Add(LanguageStrings.Exceptions.InternalConnectionDesignError);
          continue;
        }

        // This exception is not caught here or in Assign, so it propagates to the caller of
        // Assign.
        if (results == null)
          throw new InvalidOperationException("Connection cannot be design without loads");

        IConnectionClassDesignData connectionDesignData = new ConnectionClassDesignData(connectionRunner.ClassData,
          new ConnectionDesignData(results.Status, connection, ct.TemplateName));

        // The assigner decides whether to keep the designed connection. A Stop answer ends the
        // template loop early.
        if (assigner.TryAssign(connectionDesignData) == AssignerAction.Stop)
          break;
      }

      // Whatever templates the assigner accepted are returned together with the collected errors.
      return new ModelJointGroupAssignmentResults(ModelJointGroup, errors.Messages, assigner.ConnectionTemplates);
    }

    private bool ModelJointTypeMatches(IModelJoint Model, string ConnectionClassName) 
    {
      return mRegisteredTypes.ConnectionClass(ConnectionClassName).ModelJointType.IsAssignableFrom(Model.GetType());
    }

    /// <summary>
    /// Returns false when the joint has no design parameters or when the connection class declares
    /// no design-parameter type. Otherwise it checks that the joint's parameter type is assignable
    /// to the class's type.
    /// </summary>
    private bool ModelJointDesignParametersTypeMatches(IModelJoint Model, string ConnectionClassName)
    {
      var designParametersType = Model.DesignParameters == null ? null : Model.DesignParameters.GetType();
      var connectionDesignParametersType = mRegisteredTypes.ConnectionClass(ConnectionClassName).ModelJointDesignParametersType;

      if (designParametersType == null)
        return false;

      return connectionDesignParametersType != null && designParametersType != null ? connectionDesignParametersType.IsAssignableFrom(designParametersType): false;
    }

    private ModelJointGroupAssignmentResults[] FindConnectionsForModelJointGroups(ConnectionClassTemplate[] ConnectionTemplates, 
      ModelJointGroup[] ModelJointGroups, IAssignmentProgressCallback ProgressCallback)
    {
      ModelJointGroupAssignmentResults[] result = new ModelJointGroupAssignmentResults[ModelJointGroups.Length];

      SetStage(ProgressCallback, LanguageStrings.GeneralStrings.StageDesigningConnections);

      for (int i = 0; i < ModelJointGroups.Length; i++)
      {
        if (mCanceled) throw new CancelAssignmentException();

        // Progress is reported before each group is designed. With 4 groups it goes 0.25, 0.5,
        // 0.75, 1.0, so 1.0 is shown while the last group is still running.
        SetProgress(ProgressCallback, ((i + 1) / (double)ModelJointGroups.Length));
        result[i] = FindConnectionsForModelJointGroup(ConnectionTemplates, ModelJointGroups[i]);
      }

      return result;
    }

    /// <summary>
    /// Registers a new connection of the same class as the source, looked up by its runtime type,
    /// and copies the source data into it. The new ID is returned.
    /// </summary>
    private Guid AddCopy(CDFConnection Connection)
    {
      ConnectionClass cc = mRegisteredTypes.ConnectionClass(Connection.GetType());

      Guid result = mConnections.New(cc.ClassName);

      Connection.CopyDataTo(mConnections[result]);

      return result;
    }

    /// <summary>
    /// Every joint gets its own copy of every connection, is assigned to it, and has its geometry
    /// adjusted. For 3 joints and 2 connections this creates 6 new connections.
    /// </summary>
    private ModelJointAssignmentResults[] AssignConnectionToEqualJointsGroup(ModelJointGroup ModelJointGroup, IConnectionTemplateData[] Connections)
    {
      List<ModelJointAssignmentResults> result = new List<ModelJointAssignmentResults>(ModelJointGroup.Count);

      foreach (IModelJoint j in ModelJointGroup)
      {
        if (mCanceled) throw new CancelAssignmentException();

        List<IAssignedConnectionData> assigned = new List<IAssignedConnectionData>(Connections.Length);

        foreach (IConnectionTemplateData cdf in Connections)
        {
          Guid connectionID = AddCopy(cdf.Connection);

          mConnections.AssignModelJoint(connectionID, j);
          mConnections.AdjustGeometry(connectionID);

          assigned.Add(new AssignedConnectionData(connectionID, cdf.Template));
        }

        result.Add(new ModelJointAssignmentResults(j.ID, new ModelJointAssignedConnections(assigned.ToArray())));
      }

      return result.ToArray();
    }

    private ModelJointAssignmentResults[] AssignConnectionsToGroup(ModelJointGroup Group, IConnectionTemplateData[] Connections)
    {
      List<ModelJointAssignmentResults> result = new List<ModelJointAssignmentResults>(Group.Count);

      // The strict split only decides the order of the results: joints appear grouped by strict
      // equality rather than in their original order.
      ModelJointGroup[] equalJointGroups = CreateStrictModelJointGroups(Group);

      foreach (ModelJointGroup mjg in equalJointGroups)
        result.AddRange(AssignConnectionToEqualJointsGroup(mjg, Connections));

      return result.ToArray();
    }

    /// <summary>
    /// assignedCount adds one for each joint in a group whose connection list is non-null, even if
    /// that list is empty. It does not count connections.
    /// </summary>
    private AssignmentResults CreateAssigmentResults(ModelJointGroupAssignmentResults[] ModelJointGroupConnections)
    {
      List<IModelJointAssignmentResults> result = new List<IModelJointAssignmentResults>(ModelJointGroupConnections.Length);
      int assignedCount = 0;

      foreach (ModelJointGroupAssignmentResults mjg in ModelJointGroupConnections)
      {
        if (mCanceled) throw new CancelAssignmentException();

        // When a connection list exists, the group's errors are not reported. Groups with neither
        // a list nor errors add no entries.
        if (mjg.Connections != null)
        {
          ModelJointAssignmentResults[] items = AssignConnectionsToGroup(mjg.ModelJointGroup, mjg.Connections);
          result.AddRange(items);
          assignedCount += items.Length;
        }
        else if (mjg.Errors != null)
            foreach (ModelJoint j in mjg.ModelJointGroup)
            result.Add(new ModelJointAssignmentResults(j.ID, new ConnectionErrors(mjg.Errors)));
      }

      return new AssignmentResults(assignedCount, result.ToArray());
    }

    public ConnectionAssigner(TypeBuilder TypeBuilder, IRegisteredTypes RegisteredTypes, IConnections Connections)
    {
      mTypeBuilder = TypeBuilder;
      mRegisteredTypes = RegisteredTypes;
      mConnections = Connections;
    }

    public void Cancel()
    {
      mCanceled = true;
    }

    public IAssignmentResults Assign(IDataRepository Templates, bool AssingIndividually, IModelJointCollection ModelJoints, IAssignmentProgressCallback ProgressCallback)
    {
      // The flag is cleared so that a Cancel from an earlier run does not stop this one.
      mCanceled = false;
      try
      {
        var connectionClassTemplates = CreateConnectionClassTemplates(Templates);
        ModelJointGroup[] modelJointGroup = CreateTolerantModelJointGroups(ModelJoints, AssingIndividually);
        ModelJointGroupAssignmentResults[] connectionForModelJointGroupResults = FindConnectionsForModelJointGroups(connectionClassTemplates, modelJointGroup, ProgressCallback);
        return CreateAssigmentResults(connectionForModelJointGroupResults);
      }
      catch (CancelAssignmentException)
      {
        return null;
      }
      finally
      {
        // The COM progress callback is released on every exit path, whether the run returns
        // normally, is cancelled or throws.
        if (ProgressCallback!=null && Marshal.IsComObject(ProgressCallback))
          Marshal.ReleaseComObject(ProgressCallback);
      }
    }
  }
}
