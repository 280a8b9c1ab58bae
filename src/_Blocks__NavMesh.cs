/*
 * Exposes Unity's static NavMesh queries and layer costs to the logic graph, plus blocks that
 * create a NavMesh and read an instance ID. Each static-call block unboxes its inputs and calls
 * NavMesh. It writes any return value to result, copies each input to a matching output and any
 * out parameter to hitOut, all before choosing a trigger. The two boolean queries fire the default
 * trigger on true and FALSE otherwise. The layer blocks fire the default trigger and then the
 * custom triggers. Only the instance-ID and constructor blocks detect failure and route it to
 * Error.
 */
using System;
using UnityEngine;

// This namespace added for DLL compiler mode
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	#region Methods

	/// <summary>
	/// Finds the navigation mesh edge nearest to sourcePositionIn among areas allowed by
	/// passableMaskIn; result says whether one was found.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("FindClosestEdge", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("NavMesh.FindClosestEdge()\r\n\r\nInput parameters:\r\n - sourcePosition (Vector3)\r\n - passableMask (Int32)\r\n\r\nOutput parameters:\r\n - sourcePosition (Vector3)\r\n - hit (NavMeshHit)\r\n - passableMask (Int32)\r\n - result (Boolean)\r\n")]
	public class NavMeshFindClosestEdgeDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable sourcePositionIn; // Type: UnityEngine.Vector3
		public Obvobex.Elrivik.Runtime.Variable sourcePositionOut; // Type: UnityEngine.Vector3
		public Obvobex.Elrivik.Runtime.Variable hitOut; // Type: UnityEngine.NavMeshHit
		public Obvobex.Elrivik.Runtime.Variable passableMaskIn; // Type: System.Int32
		public Obvobex.Elrivik.Runtime.Variable passableMaskOut; // Type: System.Int32
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(bool), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result; // Type: System.Boolean

		public override void OnInitializeDefaultData()
		{
			// TRUE is registered first. In names only FALSE and uses the no-argument call for the
			// found case.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// resulttemp is a local struct filled by the out parameter and boxed into hitOut
			// below.
			bool executionResult; NavMeshHit resulttemp;
			executionResult = NavMesh.FindClosestEdge(((UnityEngine.Vector3)(sourcePositionIn.Value)), out resulttemp, ((System.Int32)(passableMaskIn.Value)));
			result.Value = executionResult;
			sourcePositionOut.Value = sourcePositionIn.Value;
			// Set on both branches, so after FALSE hitOut still holds whatever the call left in
			// the out parameter; read result before relying on it.
			hitOut.Value = resulttemp;
			passableMaskOut.Value = passableMaskIn.Value;
			// The trigger is chosen only after every output is written, so blocks on either branch
			// see all of them.
			if ((System.Boolean)(result.Value))
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// Looks for a point on the navigation mesh within maxDistanceIn of sourcePositionIn, limited
	/// to allowedMaskIn areas, and branches on whether one was found.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("NavMesh.SamplePosition()\r\n\r\nInput parameters:\r\n - sourcePosition (Vector3)\r\n - maxDistance (Single)\r\n - allowedMask (Int32)\r\n\r\nOutput parameters:\r\n - sourcePosition (Vector3)\r\n - hit (NavMeshHit)\r\n - maxDistance (Single)\r\n - allowedMask (Int32)\r\n - result (Boolean)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SamplePosition", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	public class NavMeshSamplePositionDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable sourcePositionIn; // Type: UnityEngine.Vector3
		public Obvobex.Elrivik.Runtime.Variable sourcePositionOut; // Type: UnityEngine.Vector3
		public Obvobex.Elrivik.Runtime.Variable hitOut; // Type: UnityEngine.NavMeshHit
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(float), Name = "maxDistance")]
		public Obvobex.Elrivik.Runtime.Variable maxDistanceIn; // Type: System.Single
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(float), Name = "maxDistance")]
		public Obvobex.Elrivik.Runtime.Variable maxDistanceOut; // Type: System.Single
		public Obvobex.Elrivik.Runtime.Variable allowedMaskIn; // Type: System.Int32
		public Obvobex.Elrivik.Runtime.Variable allowedMaskOut; // Type: System.Int32
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(bool), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result; // Type: System.Boolean

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			bool executionResult; NavMeshHit resulttemp;
			// Unboxing needs exact types: maxDistanceIn must hold a float and allowedMaskIn an
			// int, so a stored double or long throws InvalidCastException here.
			executionResult = NavMesh.SamplePosition(((UnityEngine.Vector3)(sourcePositionIn.Value)), out resulttemp, ((System.Single)(maxDistanceIn.Value)), ((System.Int32)(allowedMaskIn.Value)));
			result.Value = executionResult;
			sourcePositionOut.Value = sourcePositionIn.Value;
			hitOut.Value = resulttemp;
			maxDistanceOut.Value = maxDistanceIn.Value;
			allowedMaskOut.Value = allowedMaskIn.Value;
			if ((System.Boolean)(result.Value))
			{
				ActivateTrigger();
				return;
			}
			// Reached when SamplePosition returns false; all outputs, including hitOut, are
			// already set at this point.
			ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// Calls the static NavMesh.SetLayerCost, so the change is to NavMesh state shared by the whole
	/// application rather than to this block. layerOut and costOut echo the inputs.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("NavMesh.SetLayerCost()\r\n\r\nInput parameters:\r\n - layer (Int32)\r\n - cost (Single)\r\n\r\nOutput parameters:\r\n - layer (Int32)\r\n - cost (Single)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SetLayerCost", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	public class NavMeshSetLayerCostDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable layerIn; // Type: System.Int32
		public Obvobex.Elrivik.Runtime.Variable layerOut; // Type: System.Int32
		public Obvobex.Elrivik.Runtime.Variable costIn; // Type: System.Single
		public Obvobex.Elrivik.Runtime.Variable costOut; // Type: System.Single

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// No value is returned, so unlike the other static-call blocks there is no result
			// output to write.
			NavMesh.SetLayerCost(((System.Int32)(layerIn.Value)), ((System.Single)(costIn.Value)));
			layerOut.Value = layerIn.Value;
			costOut.Value = costIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Reads the cost currently set for layerIn from static NavMesh state into result as a float.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetLayerCost", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("NavMesh.GetLayerCost()\r\n\r\nInput parameters:\r\n - layer (Int32)\r\n\r\nOutput parameters:\r\n - layer (Int32)\r\n - result (Single)\r\n")]
	public class NavMeshGetLayerCostDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable layerIn; // Type: System.Int32
		public Obvobex.Elrivik.Runtime.Variable layerOut; // Type: System.Int32
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(float), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result; // Type: System.Single

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			float executionResult;
			executionResult = NavMesh.GetLayerCost(((System.Int32)(layerIn.Value)));
			result.Value = executionResult;
			layerOut.Value = layerIn.Value;
			// Exit fires first, then the custom triggers, since GetUseCustomTriggers returns true.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Turns layerNameIn into a NavMesh layer index in result and echoes the name to layerNameOut;
	/// a null name passes the string cast as null.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetNavMeshLayerFromName", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("NavMesh.GetNavMeshLayerFromName()\r\n\r\nInput parameters:\r\n - layerName (String)\r\n\r\nOutput parameters:\r\n - layerName (String)\r\n - result (Int32)\r\n")]
	public class NavMeshGetNavMeshLayerFromNameDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable layerNameIn; // Type: System.String
		public Obvobex.Elrivik.Runtime.Variable layerNameOut; // Type: System.String
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(int), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result; // Type: System.Int32

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			int executionResult;
			executionResult = NavMesh.GetNavMeshLayerFromName(((System.String)(layerNameIn.Value)));
			result.Value = executionResult;
			layerNameOut.Value = layerNameIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Marked Obsolete, so the compiler warns wherever it is referenced. Outputs the instance ID of
	/// the NavMesh in NavMeshIn, or fires Error when there is none.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("NavMesh.GetInstanceID()\r\n\r\nInput parameters:\r\n - NavMesh Instance (NavMesh)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/NavMesh", ParentName = "[Inherited] NavMesh Do")]
	[System.ObsoleteAttribute]
	public class NavMeshGetInstanceIDDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable NavMeshIn; // Type: UnityEngine.NavMesh
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage; // Type: System.String
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(int), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result; // Type: System.Int32

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// as yields null for an empty input or a value of another type, and the check below
			// treats both like a null reference.
			UnityEngine.NavMesh navMesh = NavMeshIn.Value as UnityEngine.NavMesh;
			// Casting to UnityEngine.Object makes == use Unity's overloaded equality, which also
			// counts a destroyed object as null.
			if (((UnityEngine.Object)navMesh) == ((UnityEngine.Object)null)) { errorMessage.Value = "NavMesh Instance is NULL"; ActivateTrigger("Error"); return; }
			// GetInstanceID is called through the UnityEngine.Object base type.
			result.Value = ((UnityEngine.Object)navMesh).GetInstanceID();
			ActivateTrigger();
		}
	}

	#endregion

	#region Constructors

	/// <summary>
	/// Creates a new NavMesh each time In runs. Any exception is caught, its details are discarded,
	/// and Error fires with a fixed message.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("NavMesh Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of NavMesh)\r\n - errorMessage (String)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Instance", "UnityEngine/NavMesh", ParentName = "NavMesh Create")]
	public class NavMeshConstructor : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable result; // Type: UnityEngine.NavMesh
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage; // Type: System.String

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// ActivateTrigger sits inside the try, so an exception it throws is also caught and
			// reported as a creation error, with Error fired after Exit was attempted.
			try { result.Value = new UnityEngine.NavMesh(); ActivateTrigger(); }
			catch { errorMessage.Value = "Object creation error!"; ActivateTrigger("Error"); }
		}
	}

	#endregion

}
