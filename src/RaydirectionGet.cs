using System.Linq;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return direction (Vector3) property of Ray
	/// </summary>
	[VisualLogicBlock("direction", "UnityEngine/Ray", ParentName = "Ray Get")]
	[VisualLogicBlockDescription("Return direction (Vector3) property of Ray")]
	public class RaydirectionGet : LogicBlock
	{
		/// <summary>
		/// Ray that will used to retrieve property from.
		/// </summary>
		public Variable	RayIn;
		/// <summary>
		/// direction (Vector3) variable.
		/// </summary>
		public Variable	directionOut;

		/// <summary>
		/// This method will setup the input and output triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// direction (Vector3) go get method.
		/// </summary>
		[EntryTrigger]
		public void In()
		{						
			// Unboxes a copy of the Ray. A null input or a value that is not a Ray throws here,
			// before any output is written.
			Ray source =(Ray) RayIn.Value;
			// Ray keeps its direction normalized, so this is always unit length or zero. A Ray
			// built with (0, 0, 5) returns (0, 0, 1).
			directionOut.Value = source.direction;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// This property returns the value if false or true for custom triggers be use or not.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
