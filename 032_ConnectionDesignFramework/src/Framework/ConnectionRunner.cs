/*
 * Runs one connection type's behaviour against one set of stored connection data. Each operation
 * builds a new Joint from the class's JointType and fills it with AssingData. It then calls the
 * joint directly, invokes the class's reflected render methods with arguments matched by parameter
 * type, or builds a designer to optimize and report. AdjustGeometry and the optimize pass of
 * Design write the changed joint back with AcquireData.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ConnectionDesignFramework.Framework
{
	internal class ConnectionRunner
	{
		#region Variables

		/// <summary>
		/// Reflected description of the connection type: joint and parameter types, render methods,
		/// loads accessor and designer builder.
		/// </summary>
		readonly ConnectionClass mConnectionClass;
		readonly CDFConnection mConnection;

		#endregion

		#region Constructors

		public ConnectionRunner(ConnectionClass ConnectionClass, CDFConnection Connection)
		{
			mConnectionClass = ConnectionClass;
			mConnection = Connection;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Walks the render method's parameters in order and applies the first rule that matches.
		/// Any bool gets DrawMembers, a type the drawer fits gets Drawer, a type in References gets
		/// that object, and a type in ParameterAdapters gets a new adapter wrapping Drawer.
		/// Anything else throws. Because the drawer test comes before References, an object-typed
		/// parameter receives Drawer. Example: (IDrawing3DCallback d, bool m) gives [Drawer,
		/// DrawMembers].
		/// </summary>
		object[] GetRender3DParameters(IDrawing3DCallback Drawer, bool DrawMembers, Dictionary<Type, object> References, Dictionary<Type, ParameterAdapter> ParameterAdapters)
		{
			ParameterInfo[] _parameter = mConnectionClass.Rendering3DMethod.GetParameters();

			List<object> _result = new List<object>();

			foreach (ParameterInfo _pinfo in _parameter)
				if (_pinfo.ParameterType == typeof(bool))
					_result.Add(DrawMembers);
				else if (_pinfo.ParameterType.IsAssignableFrom(Drawer.GetType()))
					_result.Add(Drawer);
				else if (References.TryGetValue(_pinfo.ParameterType, out object _reference))
					_result.Add(_reference);
				else if (ParameterAdapters.TryGetValue(_pinfo.ParameterType, out ParameterAdapter _parameterAdapter))
				{
					System.Reflection.ConstructorInfo[] _constructorInfo = _parameterAdapter.Class.GetConstructors();
					// The adapter must have exactly one public constructor taking one argument,
					// because Drawer is passed as that argument. A new adapter is built for each
					// matching parameter on every call.
					if (_constructorInfo.Length != 1 || _constructorInfo[0].GetParameters().Length != 1)
						throw new IncorrectOrMissingParameterAdapterConstructor(_pinfo.ParameterType, _parameterAdapter.Class);

					_reference = _constructorInfo[0].Invoke(new object[] { Drawer });
					_result.Add(_reference);
				}
				else
					throw new UnknowMethodParameterException(mConnectionClass.ClassName, mConnectionClass.Rendering3DMethod.Name, _pinfo);
			return _result.ToArray();
		}

		/// <summary>
		/// Uses the same rules as GetRender3DParameters, except that every int parameter receives
		/// DiagramIndex.
		/// </summary>
		object[] GetRenderDxfParameters(IDXFDrawer Drawer, int DiagramIndex, Dictionary<Type, object> References, Dictionary<Type, ParameterAdapter> ParameterAdapters)
		{
			List<object> _result = new List<object>();

			ParameterInfo[] _parameter = mConnectionClass.RenderingDxfMethod.GetParameters();
			foreach (ParameterInfo _pinfo in _parameter)
				if (_pinfo.ParameterType == typeof(int))
					_result.Add(DiagramIndex);
				else if (_pinfo.ParameterType.IsAssignableFrom(Drawer.GetType()))
					_result.Add(Drawer);
				else if (References.TryGetValue(_pinfo.ParameterType, out object _reference))
					_result.Add(_reference);
				else if (ParameterAdapters.TryGetValue(_pinfo.ParameterType, out ParameterAdapter _parameterAdapter))
				{
					System.Reflection.ConstructorInfo[] _constructorInfo = _parameterAdapter.Class.GetConstructors();
					if (_constructorInfo.Length != 1 || _constructorInfo[0].GetParameters().Length != 1)
						throw new IncorrectOrMissingParameterAdapterConstructor(_pinfo.ParameterType, _parameterAdapter.Class);

					_reference = _constructorInfo[0].Invoke(new object[] { Drawer });
					_result.Add(_reference);
				}
				else
					throw new UnknowMethodParameterException(mConnectionClass.ClassName, mConnectionClass.RenderingDxfMethod.Name, _pinfo);

			return _result.ToArray();
		}

		/// <summary>
		/// Returns null when there is no error list, but an empty VariableErrors when the list
		/// exists and is empty.
		/// </summary>
		IVariableErrors GetErrors()
		{
			VariableErrorDataList _variableErrors = mConnection.VariableErrors;
			if (_variableErrors == null)
				return null;
			else
			{
				VariableErrors _result = new VariableErrors();
				foreach (VariableErrorData _error in _variableErrors)
					_result.Add(_error.VariableID, _error.VariableName, mConnectionClass.TextProvider.ErrorMessage(_error.ErrorID));
				return _result;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Design parameters are passed as null, so Design builds its joint itself.
		/// </summary>
		public Joint CreateJoint()
		{
			Joint _result = Activator.CreateInstance(mConnectionClass.JointType) as Joint;
			mConnection.AssingData(_result, null);
			return _result;
		}

		public bool Drawing3DLimits(out double Minx, out double Miny, out double Minz, out double Maxx, out double Maxy, out double Maxz)
		{
			Minx = 0;
			Miny = 0;
			Minz = 0;
			Maxx = 0;
			Maxy = 0;
			Maxz = 0;

			if (!mConnection.IsDataValid())
				return false;

			Joint _joint = CreateJoint();
			return _joint.Drawing3DLimits(out Minx, out Miny, out Minz, out Maxx, out Maxy, out Maxz);
		}

		public void DrawingOffsets(out double Connector, out double[] MemberOffsets)
		{
			Connector = 0;
			MemberOffsets = null;

			if (!mConnection.IsDataValid())
				return;

			Joint _joint = CreateJoint();
			_joint.DrawingOffsets(out Connector, out MemberOffsets);
		}

		public void Render3D(IDrawing3DCallback Drawer, bool DrawMembers,
			Dictionary<Type, object> References, Dictionary<Type, ParameterAdapter> ParameterAdapters)
		{
			try
			{
				Joint _joint = CreateJoint();

				object[] _arguments = GetRender3DParameters(Drawer, DrawMembers, References, ParameterAdapters);

				mConnectionClass.Rendering3DMethod.Invoke(_joint, _arguments);
			}
			catch (TargetInvocationException _exception)
			{
				// MethodInfo.Invoke wraps exceptions from the render method in
				// TargetInvocationException. A COM failure from the drawer is unwrapped and
				// translated here, and any other exception is rethrown unchanged.
				if ((_exception.InnerException) is COMException)
					throw new GraphicsRenderingCallbackException((_exception.InnerException) as COMException);
				else
					throw;
			}
			catch (COMException _exception)
			{
				throw new GraphicsRenderingCallbackException(_exception);
			}
			finally
			{
				// Runs on success and failure alike, so the caller should treat Drawer as released
				// afterwards.
				if (Marshal.IsComObject(Drawer))
					Marshal.ReleaseComObject(Drawer);
			}
		}

		public void RenderDxf(IDXFDrawer Drawer, int DiagramIndex,
			Dictionary<Type, object> References, Dictionary<Type, ParameterAdapter> ParameterAdapters)
		{
			Joint _joint = CreateJoint();

			// Set before the render method is invoked so that each variable it reports becomes
			// editable text. The variable is looked up by location and name, invalid ones are
			// skipped, and its ID is sent before its text. Example: PreText "L=", value "150" and
			// PostText " mm" give "L=150 mm", but only "150" if the variable has its own prefix or
			// suffix.
			_joint.OnDxfVariable = delegate (int Location, int VariableName, string PreText, string PostText)
			{
				EditionVariableData _editionVariable = mConnection.ObtainEditionVariableData(Location, VariableName);
				if (!_editionVariable.IsValid)
					return;

				Drawer.TextID(_editionVariable.Id);

				string _text = _editionVariable.Value;

				if (!_editionVariable.HasPrefixOrSufix)
					_text = PreText + _text + PostText;

				Drawer.Text(_text);
			};

			object[] _arguments = GetRenderDxfParameters(Drawer, DiagramIndex, References, ParameterAdapters);

			mConnectionClass.RenderingDxfMethod.Invoke(_joint, _arguments);
		}

		public string[] DiagramNamesDxf()
		{
			Joint _joint = CreateJoint();

			// The joint is built even when no diagram-name method exists. Null is returned in that
			// case, and also when the method's result is not a string[].
			if (mConnectionClass.DiagramNamesDxf == null)
				return null;

			return mConnectionClass.DiagramNamesDxf.Invoke(_joint, null) as string[];
		}

		/// <summary>
		/// Check that all model joints are of the same type.
		/// </summary>
		/// <param name="ModelJoints">All model joints.</param>
		public void ValidateModelJointsHaveEqualTypes(IModelJoint[] ModelJoints)
		{
			Type _modelJointType = null;
			Type _designParametersType = null;

			foreach (IModelJoint _modelJoint in ModelJoints)
			{
				if (_modelJointType == null)
					_modelJointType = _modelJoint.GetType();
				else if (_modelJointType != _modelJoint.GetType())
					throw new ModelJointsMustBeOfEqualTypes();

				// The parameters type is fixed by the first joint whose DesignParameters is not
				// null, and joints with null DesignParameters are accepted anywhere. Example: [P1,
				// null, P1] passes, while [P1, P2] throws.
				if (_designParametersType == null && _modelJoint.DesignParameters != null)
					_designParametersType = _modelJoint.DesignParameters.GetType();
				else if (_modelJoint.DesignParameters != null && _designParametersType != _modelJoint.DesignParameters.GetType())
					throw new ModelJointsMustBeOfEqualTypes();
			}
		}

		public void AssignModelJointLoads(IModelJoint[] ModelJoints, IModelTableConversors Conversors)
		{
			if (ModelJoints == null || ModelJoints.Length == 0)
				throw new ArgumentException("ModelJoints cannot be null or empty");

			ValidateModelJointsHaveEqualTypes(ModelJoints);

			IModelJoint _reference = ModelJoints[0];

			if (_reference == null)
				throw new ArgumentException("ModelJoints should have non-null elements");

			Type _clientType = _reference.DesignParameters == null ? null : _reference.DesignParameters.GetType();

			// One conversor serves all the joints, which is valid because the check above
			// guarantees they share the same joint type and parameter type.
			ModelJointDataConversorDelegate _conversor = Conversors.Conversor(_reference.GetType(), _clientType, mConnectionClass.LoadsType);
			if (_conversor == null)
				throw new ArgumentException(string.Format(
					"{0}\n\nLoad conversor not found.\n\nModelJoint: {1}\nDesignParameters: {2}",
					mConnectionClass.ConnectionType.FullName, _reference.GetType().Name, _clientType?.Name));

			ISpreadSheetData _loads = mConnectionClass.Loads(mConnection);
			// Cleared once before the loop so that loads from an earlier call do not remain. The
			// joints are then converted in array order.
			_loads.Clear();

			foreach (IModelJoint _modelJoint in ModelJoints)
				_conversor.Invoke(_modelJoint, _modelJoint.DesignParameters, _loads);
		}

		public void AdjustGeometry()
		{
			if (!mConnection.IsDataValid())
				return;
			
			Joint _joint = CreateJoint();
			_joint.AdjustGeometry();
			mConnection.AcquireData(_joint, null);
		}

		public IPropertyDescriptor[] PropertyDescriptor()
		{
			return mConnectionClass.PropertyDescriptor;
		}

		#endregion

		#region Properties

		public string ClassName
		{
			get
			{
				return mConnectionClass.ClassName;
			}
		}

		public IConnectionClassData ClassData
		{
			get
			{
				return mConnectionClass.Data;
			}
		}

		public IVariableErrors Errors()
		{
			return GetErrors();
		}

		public IErrors ModelJointErrors(IModelJoint ModelJoint)
		{
			if (!mConnection.CanAssignModelJoint(ModelJoint, out int[] _errors))
			{
				List<string> _messages = new List<string>();

				foreach (int _error in _errors)
					_messages.Add(mConnectionClass.TextProvider.ErrorMessage(_error));
				return new Errors(_messages.ToArray());
			}
			
			return null;
		}

		public IDesignResults Design(bool Optimize, bool References, IDesignReporterCallback DesignReporter = null)
		{
			// Built directly because the designer needs a design-parameters instance filled
			// alongside the joint.
			Joint _joint = Activator.CreateInstance(mConnectionClass.JointType) as Joint;
			object _parameters = Activator.CreateInstance(mConnectionClass.DesignParametersType);

			mConnection.AssingData(_joint, _parameters);

			ISpreadSheetData _loads = mConnectionClass.Loads(mConnection);

			if (_loads.Count == 0)
				return null;

			try
			{
				// If the optimize builder returns null, Design returns null without reporting.
				// Otherwise the AfterOptimization hook runs if the designer provides one, and the
				// optimized values are written back to the stored data.
				if (Optimize)
					using (DesignConfiguration _designConfiguration = new DesignConfiguration(true, false, null, null))
					{
						IDesign _designOptimization = mConnectionClass.DesignerBuilder(_designConfiguration, _loads, _joint, _parameters);
						if (_designOptimization == null)
							return null;
						_designOptimization.Optimize();

						if (_designOptimization is IOptimizationNotification _optimizationNotification && _optimizationNotification.AfterOptimization != null)
							_optimizationNotification.AfterOptimization();


						mConnection.AcquireData(_joint, _parameters);
					}

				// The same joint and parameter objects are reused, so when Optimize is true the
				// report covers the optimized values.
				DesignResultsCollector _designResults = new DesignResultsCollector(mConnectionClass.TextProvider);
				{
					DesignConfiguration _designConfiguration = new DesignConfiguration(false, References, DesignReporter, _designResults);
					IDesign _design;
					try
					{
						_design = mConnectionClass.DesignerBuilder(_designConfiguration, _loads, _joint, _parameters);

						if (_design == null)
							return null;

						// Enabled only for the report pass; the outer finally turns it off on
						// every exit, including early returns and exceptions.
						ReferencesStorage.Enabled = References;

						_design.Report();
						return new DesignResults(_designResults, _joint.DesignTag);
					}
					finally
					{
						_designConfiguration?.Dispose();
					}
				}
			}
			catch (DuplicatedCapacityExists _duplicatedCapacity)
			{
				throw new DuplicatedCapacityAtConnectionExist(_duplicatedCapacity, mConnectionClass.ClassName);
			}
			finally
			{
				ReferencesStorage.Enabled = false;
			}
		}
		#endregion
	}
}
