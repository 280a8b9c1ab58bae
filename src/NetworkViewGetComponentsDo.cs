/*
 * Wraps NetworkView.GetComponents(Type) as a logic block that has Exit and Error triggers. In
 * checks that NetworkViewIn holds a NetworkView and fires Error with a message if it does not.
 * Otherwise it gathers the components of the requested type on that object into result and copies
 * the type to typeOut before firing the no-name trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls GetComponents on NetworkView
	/// </summary>
	/// <param name="NetworkViewIn">NetworkView Instance</param>
	/// <param name="type">type</param>
	/// <param name="type">type</param>
	/// <param name="result">result</param>
	[VisualLogicBlock( "GetComponents" , "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( @"NetworkView.GetComponents()

Input parameters:
 - NetworkView Instance (NetworkView)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	public class NetworkViewGetComponentsDo : LogicBlock
	{
		public Variable NetworkViewIn;
		[Parameter( VariableType.LocalInput, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Input, typeof(System.Type), Name = "type" )]
		public Variable typeIn;
		[Parameter( VariableType.LocalInput, typeof(System.Type), Name = "type" )]
		public Variable typeOut;
		[Parameter( VariableType.LocalInput, typeof(UnityEngine.Component[]), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.NetworkView component = NetworkViewIn.Value as UnityEngine.NetworkView;
			// This branch is taken when the input is empty or not a NetworkView, and result and
			// typeOut keep whatever they held before.
			if( component == null )
			{
				errorMessage.Value = "NetworkView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// typeIn is cast directly to System.Type, so any other stored value throws
			// InvalidCastException before the lookup runs.
			result.Value = (UnityEngine.Component[])component.GetComponents( (System.Type)typeIn.Value );
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
