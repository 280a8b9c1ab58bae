/*
 * Wraps NavMesh members as visual logic blocks: getters and setters for the inherited name and
 * hideFlags properties, and action blocks for the static Raycast and CalculatePath calls. Each
 * block registers its output triggers in OnInitializeDefaultData. Its In entry reads input
 * Variables, makes one engine call, writes output Variables and fires one trigger. The property
 * blocks cast an input Variable to NavMesh and send a missing instance to an Error trigger with a
 * message. The action blocks make no such check and cast their inputs directly.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Properties
	
	/// <summary>
	/// Reads the name of the NavMesh held in NavMeshIn and writes it to nameOut, or reports an
	/// error when no NavMesh is supplied.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("name", "UnityEngine/NavMesh", ParentName = "[Inherited] NavMesh Get")]
	[VisualLogicBlockDescription( "Return name (String) property of NavMesh" )]
	public class NavMeshnameGet : LogicBlock
	{
		// Custom declarations
		public Variable NavMeshIn;

		// Output variables
		[Parameter( "name", VariableType.Out, typeof(String) )]
		public Variable nameOut;
		[Parameter( "Error Message", VariableType.Out, typeof(String) )]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
			// Error is fired, after errorMessage is set, whenever the input holds no NavMesh.
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			bool result = true;

			// The as cast yields null both for an empty input and for a value of any other type,
			// so both end on the Error path.
			var NavMeshInstance =  NavMeshIn.Value as NavMesh;
			
			bool check_null = NavMeshInstance != null;
			
			if (check_null == false)
			{
				errorMessage.Value = "NavMesh is NULL";
				
				ActivateTrigger("Error");
				
				// Stops here so the normal trigger does not also fire and nameOut is left
				// unwritten.
				return;
			}
			
			// result is a constant true and the null case has already returned, so this condition
			// is always met here.
			if (check_null == result)
			{
				// Return name (String) property of NavMesh
				nameOut.Value = NavMeshInstance.name;

				
				// Activate output trigger
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Assigns nameIn to the supplied NavMesh's name and passes the same instance on through
	/// NavMeshOut, or reports a missing NavMesh on Error.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("name", "UnityEngine/NavMesh", ParentName = "[Inherited] NavMesh Set")]
	[VisualLogicBlockDescription( "Sets name (String) property of NavMesh" )]
	public class NavMeshnameSet : LogicBlock
	{
		// Custom declarations
		public Variable NavMeshIn;
		
		// Input variables
		[Parameter( "name", VariableType.In, typeof(String) )]
		public Variable nameIn;
		
		// Output variables
		public Variable NavMeshOut;
		[Parameter( "Error Message", VariableType.Out, typeof(String) )]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			bool result = true;

			var NavMeshInstance =  NavMeshIn.Value as NavMesh;
			
			bool check_null = NavMeshInstance != null;
			
			if (check_null == false)
			{
				errorMessage.Value = "NavMesh is NULL";
				
				ActivateTrigger("Error");
				
				return;
			}
			
			if (check_null == result)
			{
				// Sets name (String) property of NavMesh
				NavMeshInstance.name = (String) nameIn.Value;
				NavMeshOut.Value = NavMeshInstance;

				
				// Activate output trigger
				ActivateTrigger();
			}
		}
	}
	
	[Obsolete]
	[VisualLogicBlock ("hideFlags", "UnityEngine/NavMesh", ParentName = "[Inherited] NavMesh Get")]
	[VisualLogicBlockDescription( "Return hideFlags (HideFlags) property of NavMesh" )]
	public class NavMeshhideFlagsGet : LogicBlock
	{
		// Custom declarations
		public Variable NavMeshIn;

		// Output variables
		[Parameter( "hideFlags", VariableType.Out, typeof(HideFlags) )]
		public Variable hideflagsOut;
		[Parameter( "Error Message", VariableType.Out, typeof(String) )]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			bool result = true;

			var NavMeshInstance =  NavMeshIn.Value as NavMesh;
			
			bool check_null = NavMeshInstance != null;
			
			if (check_null == false)
			{
				errorMessage.Value = "NavMesh is NULL";
				
				ActivateTrigger("Error");
				
				return;
			}
			
			if (check_null == result)
			{
				// Return hideFlags (HideFlags) property of NavMesh
				hideflagsOut.Value = NavMeshInstance.hideFlags;

				
				// Activate output trigger
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Sets hideFlags on the supplied NavMesh and forwards the same instance on NavMeshOut.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("hideFlags", "UnityEngine/NavMesh", ParentName = "[Inherited] NavMesh Set")]
	[VisualLogicBlockDescription( "Sets hideFlags (HideFlags) property of NavMesh" )]
	public class NavMeshhideFlagsSet : LogicBlock
	{
		// Custom declarations
		public Variable NavMeshIn;
		
		// Input variables
		[Parameter( "hideFlags", VariableType.In, typeof(HideFlags) )]
		public Variable hideFlagsIn;
		
		// Output variables
		public Variable NavMeshOut;
		[Parameter( "Error Message", VariableType.Out, typeof(String) )]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			bool result = true;

			var NavMeshInstance =  NavMeshIn.Value as NavMesh;
			
			bool check_null = NavMeshInstance != null;
			
			if (check_null == false)
			{
				errorMessage.Value = "NavMesh is NULL";
				
				ActivateTrigger("Error");
				
				return;
			}
			
			// Inside this branch the (HideFlags) unboxing cast throws if hideFlagsIn holds null or
			// a value of another type, because only a missing NavMesh is tested above.
			if (check_null == result)
			{
				// Sets hideFlags (HideFlags) property of NavMesh
				NavMeshInstance.hideFlags = (HideFlags) hideFlagsIn.Value;
				NavMeshOut.Value = NavMeshInstance;

				
				// Activate output trigger
				ActivateTrigger();
			}
		}
	}
	#endregion
	
	#region Functions
	
	/// <summary>
	/// Calls NavMesh.Raycast between two positions with an area mask, exposes the NavMeshHit,
	/// echoes every input to a matching output, then branches on the boolean result.
	/// </summary>
	[VisualLogicBlock ("Raycast", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[VisualLogicBlockDescription( "NavMesh.Raycast()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - sourcePosition (Vector3)\r\n" +
			" - targetPosition (Vector3)\r\n" +
			" - passableMask (Int32)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - sourcePosition (Vector3)\r\n" +
			" - targetPosition (Vector3)\r\n" +
			" - hit (NavMeshHit)\r\n" +
			" - passableMask (Int32)\r\n" +
			" - result (Boolean)\r\n"
	)]
	public class NavMeshRaycastDo : LogicBlock
	{
		// Input variables
		public Variable sourcePositionIn;
		/// <summary>
		/// Each In field has an Out twin that In fills with the same value after the call.
		/// </summary>
		public Variable sourcePositionOut;
		public Variable targetPositionIn;
		public Variable targetPositionOut;
		public Variable hitOut;
		public Variable passableMaskIn;
		public Variable passableMaskOut;

		// Output variables
		[Parameter( "result", VariableType.Out, typeof(Boolean) )]
		public Variable result;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}

		[EntryTrigger()]
		public void In()
		{
			// Invoke Action
			NavMeshHit hit;
			// The Vector3 and Int32 unboxing casts throw on a null or differently typed input
			// before Raycast runs, leaving every output and trigger untouched. Raycast reports
			// true when the ray is stopped short of targetPosition, and hit is assigned by the
			// call in every case, as out requires.
			result.Value = NavMesh.Raycast((Vector3) sourcePositionIn.Value, (Vector3) targetPositionIn.Value, out hit, (Int32) passableMaskIn.Value);
			sourcePositionOut.Value = sourcePositionIn.Value;
			targetPositionOut.Value = targetPositionIn.Value;
			hitOut.Value = hit;
			passableMaskOut.Value = passableMaskIn.Value;
			
			// Activate output trigger
			if ((Boolean) result.Value)
			{
				// A true result takes the no-argument ActivateTrigger call; a false one fires
				// FALSE by name.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	/// <summary>
	/// Calls NavMesh.CalculatePath into a caller-supplied NavMeshPath and branches on the boolean
	/// it returns.
	/// </summary>
	[VisualLogicBlock ("CalculatePath", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[VisualLogicBlockDescription( "NavMesh.CalculatePath()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - sourcePosition (Vector3)\r\n" +
			" - targetPosition (Vector3)\r\n" +
			" - passableMask (Int32)\r\n" +
			" - path (NavMeshPath)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - sourcePosition (Vector3)\r\n" +
			" - targetPosition (Vector3)\r\n" +
			" - passableMask (Int32)\r\n" +
			" - path (NavMeshPath)\r\n" +
			" - result (Boolean)\r\n"
	)]
	public class NavMeshCalculatePathDo : LogicBlock
	{
		// Input variables
		public Variable sourcePositionIn;
		public Variable sourcePositionOut;
		public Variable targetPositionIn;
		public Variable targetPositionOut;
		public Variable passableMaskIn;
		public Variable passableMaskOut;
		public Variable pathIn;
		public Variable pathOut;
		
		// Output variables
		[Parameter( "result", VariableType.Out, typeof(Boolean) )]
		public Variable result;



		public override void OnInitializeDefaultData()
		{
			// Setup output triggers
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}

		/// <summary>
		/// (NavMeshPath) is a reference cast, so a null pathIn reaches CalculatePath as null, while
		/// the Vector3 and Int32 unboxing casts throw on null. The call writes into the passed path
		/// object rather than returning a new one.
		/// </summary>
		[EntryTrigger()]
		public void In()
		{
			// Invoke Action
			result.Value = NavMesh.CalculatePath((Vector3) sourcePositionIn.Value, (Vector3) targetPositionIn.Value, (Int32) passableMaskIn.Value, (NavMeshPath) pathIn.Value);
			sourcePositionOut.Value = sourcePositionIn.Value;
			targetPositionOut.Value = targetPositionIn.Value;
			passableMaskOut.Value = passableMaskIn.Value;
			// pathOut forwards the same NavMeshPath object that CalculatePath filled, so
			// downstream blocks read the computed path from it.
			pathOut.Value = pathIn.Value;
			
			// Activate output trigger
			if ((Boolean) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	
	#endregion
}
