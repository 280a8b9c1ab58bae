/*
 * Exposes the m20 element of a Unity Matrix4x4 as a pull output: reading m20Out runs the named
 * handler, which casts the connected input and returns m20.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return m20 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m20", package: "Math/Matrix4x4", ParentName="Matrix4x4 Get")]
	
	public class Matrix4x4m20Get: LogicBlock
	{
	
		#region Variables
	
		public Variable Matrix4x4In;
		
	    [ParameterEvents(OnGetValueDelegate="m20OutOut_onGetValue")]
		public Variable m20Out;
	
	    #endregion
	
	    public void m20OutOut_onGetValue(VariableEventArgs args)
	    {
	    	// Nothing is cached; each call recasts the current input matrix.
	    	args.variableValue = ((Matrix4x4)Matrix4x4In.Value).m20;
	    }
}}
