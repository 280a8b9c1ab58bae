using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets origin (Vector3) property of Ray
	/// </summary>
	[VisualLogicBlockDescription("Sets origin (Vector3) property of Ray")]
	[VisualLogicBlock("origin", "UnityEngine/Ray", ParentName = "Ray Set")]
	public class RayoriginSet : LogicBlock
	{
		/// <summary>
		/// Ray that will used to retrieve property from.
		/// </summary>
		public Variable	RayIn;
		/// <summary>
		/// origin (Vector3) variable.
		/// </summary>
		public Variable	originIn;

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
		/// origin (Vector3) set method.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			/// Create a Ray type
			Ray source =(Ray) RayIn.Value;

			// The origin is stored as given and the direction is left unchanged. The cast needs a
			// boxed Vector3.
			source.origin = (Vector3) originIn.Value;	

			// source is an unboxed copy, so RayIn keeps the old origin and only RayOut carries the
			// new one.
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
