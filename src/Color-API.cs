/*
 * Wraps UnityEngine.Color for the logic graph as small blocks: a Get and Set pair for each of the
 * r, g, b and a channels, plus four getters for fixed colours. The Get blocks have no entry
 * trigger. Each one fills its output only when the value is requested, through the handler its
 * ParameterEvents attribute names, reading ColorIn at that moment. The Set blocks run on In. Each
 * unboxes ColorIn into a local copy, overwrites one channel, writes the copy to ColorOut and then
 * fires its triggers. Color is a struct, so a Set never changes the value ColorIn holds, and later
 * blocks must read ColorOut.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("r","UnityEngine/Color",ParentName="Color Get")]
	[VisualLogicBlockDescription("Return r (Single) field of Color")]
	public class ColorrGet : LogicBlock
	{
		public Variable ColorIn;
		/// <summary>
		/// The string must match the handler method's name below, so renaming either one means
		/// renaming both.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="rOutOut_onGetValue")]
		public Variable rOut;
		/// <summary>
		/// ColorIn is read again on every request, so the output follows later changes to the
		/// input. ColorIn must hold a boxed Color, because unboxing null or any other type throws.
		/// </summary>
		public void rOutOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue=((global::UnityEngine.Color)this.ColorIn.Value).r;
		}
	}
	[VisualLogicBlockAttribute("r","UnityEngine/Color",ParentName="Color Set")]
	[VisualLogicBlockDescription("Sets r (Single) field of Color")]
	public class ColorrSet : LogicBlock
	{
		public Variable ColorIn;
		public Variable rIn;
		public Variable ColorOut;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			// Exit is the only output trigger this block registers.
			this.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In ()
		{
			// Unboxing yields a copy. With ColorIn holding (1, 0, 0, 1) and rIn holding 0.5, the
			// local becomes (0.5, 0, 0, 1) while ColorIn still holds (1, 0, 0, 1).
			Color Color=(global::UnityEngine.Color)this.ColorIn.Value;
			// rIn must hold a boxed float; a boxed double or int fails this unbox instead of being
			// converted.
			Color.r=(float)rIn.Value;
			ColorOut.Value=Color;
			// ColorOut is written before either trigger call, so anything those calls run already
			// sees the new colour.
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockAttribute("g","UnityEngine/Color",ParentName="Color Get")]
	[VisualLogicBlockDescription("Return g (Single) field of Color")]
	public class ColorgGet : LogicBlock
	{
		public Variable ColorIn;
		[ParameterEvents(OnGetValueDelegate="gOutOut_onGetValue")]
		public Variable gOut;
		public void gOutOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue=((global::UnityEngine.Color)this.ColorIn.Value).g;
		}
	}
	[VisualLogicBlockAttribute("g","UnityEngine/Color",ParentName="Color Set")]
	[VisualLogicBlockDescription("Sets g (Single) field of Color")]
	public class ColorgSet : LogicBlock
	{
		public Variable ColorIn;
		public Variable gIn;
		public Variable ColorOut;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In ()
		{
			Color Color=(global::UnityEngine.Color)this.ColorIn.Value;
			// Same steps as ColorrSet.In, but gIn goes into the green channel, and it also needs a
			// boxed float.
			Color.g=(float)gIn.Value;
			ColorOut.Value=Color;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockAttribute("b","UnityEngine/Color",ParentName="Color Get")]
	[VisualLogicBlockDescription("Return b (Single) field of Color")]
	public class ColorbGet : LogicBlock
	{
		public Variable ColorIn;
		[ParameterEvents(OnGetValueDelegate="bOutOut_onGetValue")]
		public Variable bOut;
		public void bOutOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue=((global::UnityEngine.Color)this.ColorIn.Value).b;
		}
	}
	[VisualLogicBlockAttribute("b","UnityEngine/Color",ParentName="Color Set")]
	[VisualLogicBlockDescription("Sets b (Single) field of Color")]
	public class ColorbSet : LogicBlock
	{
		public Variable ColorIn;
		public Variable bIn;
		public Variable ColorOut;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In ()
		{
			Color Color=(global::UnityEngine.Color)this.ColorIn.Value;
			// Same steps again for the blue channel, with bIn as a boxed float.
			Color.b=(float)bIn.Value;
			ColorOut.Value=Color;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockAttribute("a","UnityEngine/Color",ParentName="Color Get")]
	[VisualLogicBlockDescription("Return a (Single) field of Color")]
	public class ColoraGet : LogicBlock
	{
		public Variable ColorIn;
		[ParameterEvents(OnGetValueDelegate="aOutOut_onGetValue")]
		public Variable aOut;
		public void aOutOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue=((global::UnityEngine.Color)this.ColorIn.Value).a;
		}
	}
	[VisualLogicBlockAttribute("a","UnityEngine/Color",ParentName="Color Set")]
	[VisualLogicBlockDescription("Sets a (Single) field of Color")]
	public class ColoraSet : LogicBlock
	{
		public Variable ColorIn;
		public Variable aIn;
		public Variable ColorOut;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In ()
		{
			Color Color=(global::UnityEngine.Color)this.ColorIn.Value;
			// Alpha is stored without clamping, as the other channels are, so a value such as 1.5
			// passes straight through to ColorOut.
			Color.a=(float)aIn.Value;
			ColorOut.Value=Color;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlockAttribute("red","UnityEngine/Color",ParentName="Color Get")]
	[VisualLogicBlockDescription("Return red (Color) property of Color")]
	public class ColorredGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="redOut_onGetValue")]
		public Variable red;
		public void redOut_onGetValue (VariableEventArgs args)
		{
			// Color.red is the fixed value (1, 0, 0, 1). These constant getters take no input, so
			// their output never varies.
			args.variableValue=Color.red;
		}
	}
	[VisualLogicBlockAttribute("green","UnityEngine/Color",ParentName="Color Get")]
	[VisualLogicBlockDescription("Return green (Color) property of Color")]
	public class ColorgreenGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="greenOut_onGetValue")]
		public Variable green;
		public void greenOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue=Color.green;
		}
	}
	[VisualLogicBlockAttribute("blue","UnityEngine/Color",ParentName="Color Get")]
	[VisualLogicBlockDescription("Return blue (Color) property of Color")]
	public class ColorblueGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="blueOut_onGetValue")]
		public Variable blue;
		public void blueOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue=Color.blue;
		}
	}
	[VisualLogicBlockAttribute("white","UnityEngine/Color",ParentName="Color Get")]
	[VisualLogicBlockDescription("Return white (Color) property of Color")]
	public class ColorwhiteGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="whiteOut_onGetValue")]
		public Variable white;
		public void whiteOut_onGetValue (VariableEventArgs args)
		{
			// Color.white is (1, 1, 1, 1).
			args.variableValue=Color.white;
		}
	}
}
