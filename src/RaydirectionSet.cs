using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets direction (Vector3) property of Ray
	/// </summary>
	[VisualLogicBlockDescription("Sets direction (Vector3) property of Ray")]
	[VisualLogicBlock("direction", "UnityEngine/Ray", ParentName = "Ray Set")]
	public class RaydirectionSet : LogicBlock
	{
		/// <summary>
		/// Ray that will used to retrieve property from.
		/// </summary>
		public Variable	RayIn;
		/// <summary>
		/// direction (Vector3) variable.
		/// </summary>
		public Variable	directionIn;

		/// <summary>
		/// Ray output
		/// </summary>
		public Variable	RayOut;

		/// <summary>
		/// Error Message
		/// </summary>
		[Parameter(VariableType.STRING, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// This method will setup the input and output triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// direction (Vector3) set method.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			/// Create a Ray type
			Ray source =(Ray) RayIn.Value;
						
			// The setter normalizes the vector, so (3, 0, 4) is stored as (0.6, 0, 0.8) and a zero
			// vector stays zero.
			source.direction = (Vector3) directionIn.Value;	

			// source is an unboxed copy, so RayIn keeps the old direction and only RayOut carries
			// the new one.
			RayOut.Value = source;
						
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
