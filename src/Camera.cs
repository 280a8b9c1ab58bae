/*
 * Exposes properties of UnityEngine.Camera as visual logic blocks under the "UnityEngine/Camera"
 * category. Each block either reads one camera property into an output variable or writes one
 * input variable into the camera. Every block except the mainCamera one registers "Exit" and
 * "Error" triggers when its default data is initialized, then does its work when the In entry
 * trigger runs. In takes the camera from CameraIn. If there is no camera, In writes "Camera is
 * NULL" to the error message and fires "Error"; otherwise it moves the value and fires the default
 * trigger, and setters also forward the changed camera through CameraOut so blocks can be chained.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Unlike the other blocks here, this one has no entry trigger and registers no triggers; its
	/// output is produced only when something asks for the mainCamera variable's value.
	/// </summary>
	[VisualLogicBlock("mainCamera", "UnityEngine/Camera", ParentName="Camera Get")]
	[VisualLogicBlockDescription("Return mainCamera (Camera) property of Camera")]
	public class CameramainCameraGet : LogicBlock
	{
		/// <summary>
		/// The attribute refers to the callback by its method name as a string, so renaming
		/// mainCameraOut_onGetValue without updating this string breaks the link between the
		/// variable and its getter.
		/// </summary>
		[ParameterEvents (OnGetValueDelegate="mainCameraOut_onGetValue")]
		public Variable mainCamera;

		public void mainCameraOut_onGetValue (VariableEventArgs args)
		{

			// Reads the static Camera.mainCamera each time the value is requested, so the result
			// follows whichever camera is current at that moment rather than a stored one; no null
			// check is made before the value is handed on.
			args.variableValue = Camera.mainCamera;
		}

	}

	/// <summary>
	/// Reader pattern shared by every Get block below: validate CameraIn, copy one property into an
	/// output variable, then fire a trigger.
	/// </summary>
	[VisualLogicBlockDescription("Return fov (Single) property of Camera")]
	[VisualLogicBlock("fov", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CamerafovGet : LogicBlock
	{

		public Variable CameraIn;


		/// <summary>
		/// Holds the fov read during the last successful In call; the error path does not write it,
		/// so after a failure downstream blocks can still see an earlier value.
		/// </summary>
		[Parameter(VariableType.Out,typeof(float), Name="fov")]
		public Variable fovOut;
		/// <summary>
		/// Written only on the failure path; a successful run leaves whatever message was stored
		/// before untouched.
		/// </summary>
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;

		#region implemented abstract members of VisualLogicTreeNode

		/// <summary>
		/// Declares the trigger names this block can fire; the "Error" string passed to
		/// ActivateTrigger in In must match the one registered here exactly.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// A constant true that valueIsValid is compared against below; once the null branch
			// has returned, that comparison always holds.
			bool positive = true;

			// The as-cast yields null both when CameraIn holds nothing and when it holds an object
			// of some other type, so both cases take the error path.
			var unityValue = CameraIn.Value as UnityEngine.Camera;
			// Because unityValue is typed as a Camera, this comparison uses UnityEngine.Object's
			// overloaded operator, which also treats a destroyed camera as null.
			var valueIsValid = unityValue != null;

			// Reports the failure and returns before any output is written.
			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (valueIsValid == positive)
			{
				fovOut.Value = unityValue.fov;
				// The parameterless call fires the block's default output trigger; which
				// registered name that is gets decided by the base class, not here.
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Writer pattern shared by every Set block below: validate CameraIn, write one input into the
	/// camera, forward the camera through CameraOut, then fire a trigger.
	/// </summary>
	[VisualLogicBlockDescription("Sets fov (Single) property of Camera")]
	[VisualLogicBlock("fov", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CamerafovSet : LogicBlock
	{
		public Variable CameraIn;
		/// <summary>
		/// Read in In with an unboxing cast to float, so it must hold a boxed float: a boxed double
		/// or int throws InvalidCastException, and a null value throws NullReferenceException.
		/// </summary>
		[Parameter(VariableType.In,typeof(float), Name="fov")]
		public Variable fovIn;
		/// <summary>
		/// Receives the same Camera instance that came in, after it has been changed, so a
		/// following block can keep working on that object.
		/// </summary>
		public Variable CameraOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;


		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;
			var unityValue = CameraIn.Value as UnityEngine.Camera;
			// Same null test as the getters: a missing, wrongly typed or destroyed camera all
			// count as invalid here.
			var valueIsValid = unityValue !=null;

			if (!valueIsValid)
			{
				// On failure the camera is neither changed nor forwarded, so CameraOut keeps
				// whatever it held before.
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (valueIsValid == positive)
			{
				// The property is written before CameraOut is set and before the trigger fires, so
				// anything that runs after the trigger sees the new value; if the cast throws,
				// CameraOut is not set and no trigger fires.
				unityValue.fov = (float)fovIn.Value;
				CameraOut.Value = unityValue;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Same reader steps as the fov getter, applied to the camera's near property.
	/// </summary>
	[VisualLogicBlockDescription("Return near (Single) property of Camera")]
	[VisualLogicBlock("near", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CameranearGet : LogicBlock
	{

		public Variable CameraIn;


		[Parameter(VariableType.Out,typeof(float), Name="near")]
		public Variable nearOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;

		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;

			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue != null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (valueIsValid == positive)
			{
				// Copies near as a float; like the other getters, a failed run leaves this output
				// at its previous value.
				nearOut.Value = unityValue.near;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Same writer steps as the fov setter, applied to the near property.
	/// </summary>
	[VisualLogicBlockDescription("Sets near (Single) property of Camera")]
	[VisualLogicBlock("near", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CameranearSet : LogicBlock
	{
		public Variable CameraIn;
		[Parameter(VariableType.In,typeof(float), Name="near")]
		public Variable nearIn;
		public Variable CameraOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;


		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;
			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue !=null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (valueIsValid == positive)
			{
				// nearIn must hold a boxed float for this unboxing cast to succeed; any other
				// boxed numeric type throws.
				unityValue.near = (float)nearIn.Value;
				CameraOut.Value = unityValue;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Reader for the camera's far property, following the shared getter steps.
	/// </summary>
	[VisualLogicBlockDescription("Return far (Single) property of Camera")]
	[VisualLogicBlock("far", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CamerafarGet : LogicBlock
	{

		public Variable CameraIn;


		[Parameter(VariableType.Out,typeof(float), Name="far")]
		public Variable farOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;

		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;

			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue != null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (valueIsValid == positive)
			{
				// Only reached with a valid camera, because the error branch above has already
				// returned.
				farOut.Value = unityValue.far;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Writer for the far property, following the shared setter steps.
	/// </summary>
	[VisualLogicBlockDescription("Sets far (Single) property of Camera")]
	[VisualLogicBlock("far", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CamerafarSet : LogicBlock
	{
		public Variable CameraIn;
		[Parameter(VariableType.In,typeof(float), Name="far")]
		public Variable farIn;
		public Variable CameraOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;


		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;
			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue !=null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (valueIsValid == positive)
			{
				// Writes far, then forwards the same camera; the block does not check the new
				// value against near or any other range.
				unityValue.far = (float)farIn.Value;
				CameraOut.Value = unityValue;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Reader for fieldOfView, kept as its own block next to the fov one.
	/// </summary>
	[VisualLogicBlockDescription("Return fieldOfView (Single) property of Camera")]
	[VisualLogicBlock("fieldOfView", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CamerafieldOfViewGet : LogicBlock
	{

		public Variable CameraIn;


		[Parameter(VariableType.Out,typeof(float), Name="fieldOfView")]
		public Variable fieldofviewOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;

		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;

			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue != null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (valueIsValid == positive)
			{
				// The float is boxed into fieldofviewOut.Value; consumers reading it back have to
				// unbox it as a float.
				fieldofviewOut.Value = unityValue.fieldOfView;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Writer for fieldOfView, following the shared setter steps.
	/// </summary>
	[VisualLogicBlockDescription("Sets fieldOfView (Single) property of Camera")]
	[VisualLogicBlock("fieldOfView", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CamerafieldOfViewSet : LogicBlock
	{
		public Variable CameraIn;
		[Parameter(VariableType.In,typeof(float), Name="fieldOfView")]
		public Variable fieldOfViewIn;
		public Variable CameraOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;


		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;
			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue !=null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (valueIsValid == positive)
			{
				// The value is applied exactly as given: the block does no clamping or validation
				// of its own before assigning it.
				unityValue.fieldOfView = (float)fieldOfViewIn.Value;
				CameraOut.Value = unityValue;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Reader for nearClipPlane, following the shared getter steps.
	/// </summary>
	[VisualLogicBlockDescription("Return nearClipPlane (Single) property of Camera")]
	[VisualLogicBlock("nearClipPlane", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CameranearClipPlaneGet : LogicBlock
	{

		public Variable CameraIn;


		[Parameter(VariableType.Out,typeof(float), Name="nearClipPlane")]
		public Variable nearclipplaneOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;

		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;

			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue != null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (valueIsValid == positive)
			{
				// Written only after the camera check has passed; on error this output stays as it
				// was.
				nearclipplaneOut.Value = unityValue.nearClipPlane;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Writer for nearClipPlane, following the shared setter steps.
	/// </summary>
	[VisualLogicBlockDescription("Sets nearClipPlane (Single) property of Camera")]
	[VisualLogicBlock("nearClipPlane", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CameranearClipPlaneSet : LogicBlock
	{
		public Variable CameraIn;
		[Parameter(VariableType.In,typeof(float), Name="nearClipPlane")]
		public Variable nearClipPlaneIn;
		public Variable CameraOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;


		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;
			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue !=null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (valueIsValid == positive)
			{
				// Unboxes nearClipPlaneIn as a float and assigns it, then forwards the camera so
				// later blocks act on the updated object.
				unityValue.nearClipPlane = (float)nearClipPlaneIn.Value;
				CameraOut.Value = unityValue;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Reader for farClipPlane, following the shared getter steps.
	/// </summary>
	[VisualLogicBlockDescription("Return farClipPlane (Single) property of Camera")]
	[VisualLogicBlock("farClipPlane", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CamerafarClipPlaneGet : LogicBlock
	{

		public Variable CameraIn;


		[Parameter(VariableType.Out,typeof(float), Name="farClipPlane")]
		public Variable farclipplaneOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;

		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;

			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue != null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (valueIsValid == positive)
			{
				// Reads the current farClipPlane each time In runs, so repeated runs reflect
				// changes made by setter blocks in between.
				farclipplaneOut.Value = unityValue.farClipPlane;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Writer for farClipPlane, following the shared setter steps.
	/// </summary>
	[VisualLogicBlockDescription("Sets farClipPlane (Single) property of Camera")]
	[VisualLogicBlock("farClipPlane", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CamerafarClipPlaneSet : LogicBlock
	{
		public Variable CameraIn;
		[Parameter(VariableType.In,typeof(float), Name="farClipPlane")]
		public Variable farClipPlaneIn;
		public Variable CameraOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;


		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;
			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue !=null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (valueIsValid == positive)
			{
				// A null farClipPlaneIn value makes this unboxing cast throw
				// NullReferenceException before the camera is changed.
				unityValue.farClipPlane = (float)farClipPlaneIn.Value;
				CameraOut.Value = unityValue;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Reader for renderingPath, whose output is an enum rather than a float.
	/// </summary>
	[VisualLogicBlockDescription("Return renderingPath (RenderingPath) property of Camera")]
	[VisualLogicBlock("renderingPath", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CamerarenderingPathGet : LogicBlock
	{

		public Variable CameraIn;


		/// <summary>
		/// The output is typed as the UnityEngine.RenderingPath enum, so the boxed value is the
		/// enum itself rather than a plain integer.
		/// </summary>
		[Parameter(VariableType.Out,typeof(UnityEngine.RenderingPath), Name="renderingPath")]
		public Variable renderingpathOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;

		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;

			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue != null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (valueIsValid == positive)
			{
				// Reads the value stored in renderingPath, which need not match
				// actualRenderingPath exposed by the next block.
				renderingpathOut.Value = unityValue.renderingPath;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Writer for renderingPath, following the shared setter steps.
	/// </summary>
	[VisualLogicBlockDescription("Sets renderingPath (RenderingPath) property of Camera")]
	[VisualLogicBlock("renderingPath", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CamerarenderingPathSet : LogicBlock
	{
		public Variable CameraIn;
		/// <summary>
		/// Cast with (UnityEngine.RenderingPath) from object in In; a boxed RenderingPath unboxes
		/// directly, while a string such as a path name throws InvalidCastException.
		/// </summary>
		[Parameter(VariableType.In,typeof(UnityEngine.RenderingPath), Name="renderingPath")]
		public Variable renderingPathIn;
		public Variable CameraOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;


		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;
			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue !=null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (valueIsValid == positive)
			{
				// Unboxes renderingPathIn as the enum and stores it on the camera before
				// forwarding it.
				unityValue.renderingPath = (UnityEngine.RenderingPath)renderingPathIn.Value;
				CameraOut.Value = unityValue;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Reader for actualRenderingPath; this file defines only a getter for this property.
	/// </summary>
	[VisualLogicBlockDescription("Return actualRenderingPath (RenderingPath) property of Camera")]
	[VisualLogicBlock("actualRenderingPath", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CameraactualRenderingPathGet : LogicBlock
	{

		public Variable CameraIn;


		[Parameter(VariableType.Out,typeof(UnityEngine.RenderingPath), Name="actualRenderingPath")]
		public Variable actualrenderingpathOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;

		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;

			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue != null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (valueIsValid == positive)
			{
				// Copies actualRenderingPath into the enum-typed output, using the same success
				// path as the other getters.
				actualrenderingpathOut.Value = unityValue.actualRenderingPath;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Reader for the hdr flag, whose output is a bool.
	/// </summary>
	[VisualLogicBlockDescription("Return hdr (Boolean) property of Camera")]
	[VisualLogicBlock("hdr", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CamerahdrGet : LogicBlock
	{
		public Variable CameraIn;


		/// <summary>
		/// On a successful run this holds a boxed bool; after an error it keeps its earlier value,
		/// which may still be the default.
		/// </summary>
		[Parameter(VariableType.Out,typeof(bool), Name="hdr")]
		public Variable hdrOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;

		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;

			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue != null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (valueIsValid == positive)
			{
				// The bool is boxed into hdrOut.Value for downstream blocks.
				hdrOut.Value = unityValue.hdr;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Writer for the hdr flag, following the shared setter steps.
	/// </summary>
	[VisualLogicBlockDescription("Sets hdr (Boolean) property of Camera")]
	[VisualLogicBlock("hdr", "UnityEngine/Camera", ParentName="Camera Set")]
	public class CamerahdrSet : LogicBlock
	{
		public Variable CameraIn;
		/// <summary>
		/// Unboxed with (bool) in In: a null value throws NullReferenceException rather than being
		/// read as false.
		/// </summary>
		[Parameter(VariableType.In,typeof(bool), Name="hdr")]
		public Variable hdrIn;
		public Variable CameraOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;


		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;
			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue !=null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (valueIsValid == positive)
			{
				// Applies the flag and forwards the same camera; the block does not check whether
				// the flag takes effect.
				unityValue.hdr = (bool)hdrIn.Value;
				CameraOut.Value = unityValue;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}

	/// <summary>
	/// Reader for orthographicSize, following the shared getter steps; this file defines no
	/// matching setter.
	/// </summary>
	[VisualLogicBlockDescription("Return orthographicSize (Single) property of Camera")]
	[VisualLogicBlock("orthographicSize", "UnityEngine/Camera", ParentName="Camera Get")]
	public class CameraorthographicSizeGet : LogicBlock
	{

		public Variable CameraIn;


		[Parameter(VariableType.Out,typeof(float), Name="orthographicSize")]
		public Variable orthographicsizeOut;
		[Parameter(VariableType.Out,typeof(string), Name="Error Message")]
		public Variable errorMessage;

		#region implemented abstract members of VisualLogicTreeNode

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool positive = true;

			var unityValue = CameraIn.Value as UnityEngine.Camera;
			var valueIsValid = unityValue != null;

			if (!valueIsValid)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (valueIsValid == positive)
			{
				// Copies orthographicSize as a float and fires the default trigger; a missing
				// camera instead goes to "Error" above.
				orthographicsizeOut.Value = unityValue.orthographicSize;
				ActivateTrigger ();
				return;
			}
		}
		#endregion
	}
}
