using System.Linq;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return origin (Vector3) property of Ray
	/// </summary>
	[VisualLogicBlockDescription("Return origin (Vector3) property of Ray")]
	[VisualLogicBlock("origin", "UnityEngine/Ray", ParentName = "Ray Get")]
	public class RayoriginGet : LogicBlock
	{
		/// <summary>
		/// Ray that will used to retrieve property from.
		/// </summary>
		public Variable	RayIn;
		/// <summary>
		/// origin (Vector3) variable.
		/// </summary>
		public Variable	originOut;

		/// <summary>
		/// This method will setup the input and output triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// origin (Vector3) go get method.
		/// </summary>
		[EntryTrigger]
		public void In()
		{						
			// Unboxes a copy of the Ray. A null input or a value that is not a Ray throws here,
			// before any output is written.
			Ray source =(Ray) RayIn.Value;
			// The origin is returned exactly as stored, with no normalizing.
			originOut.Value = source.origin;
			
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
