/*
 * Wraps Resources.GetBuiltinResource. When In runs, it passes the type and path inputs to Unity,
 * stores the returned UnityEngine.Object in result, echoes both inputs to their outputs and then
 * fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetBuiltinResource", "UnityEngine/Resources", ParentName = "Resources Do")]
	[VisualLogicBlockDescription(
	@"Resources.GetBuiltinResource()

Input parameters:
 - type (Type)
 - path (String)

Output parameters:
 - type (Type)
 - path (String)
 - result (UnityEngine.Object)
")]
	public class ResourcesGetBuiltinResourceDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;

		/// <summary>
		/// Unlike the type pair above, the path pair carries no Parameter attribute.
		/// </summary>
		public Variable pathIn;

		public Variable pathOut;

		public Variable result;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}



		/// <summary>
		/// Static method Returns the Built-in resource at path. Path is a name that is implementation-dependent.
		/// https://docs.unity3d.com/ScriptReference/Resources.GetBuiltinResource.html
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			// Both casts run before the call, so a wrong-typed input writes nothing and fires no
			// trigger; the echo lines run only after the call returns.
			result.Value = Resources.GetBuiltinResource((Type)typeIn.Value, (string)pathIn.Value);

			typeOut.Value = typeIn.Value;

			pathOut.Value = pathIn.Value;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		#region customtriggers
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		#endregion
	}
}
