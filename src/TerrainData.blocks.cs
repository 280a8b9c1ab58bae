/*
 * Exposes single properties of a Unity TerrainData as visual logic blocks, one class per read or
 * per write, all under the UnityEngine/TerrainData category and grouped into Get and Set families
 * by their ParentName strings. Every block takes the same path: OnInitializeDefaultData registers
 * the Exit and Error output triggers, and the In entry trigger casts the TerrainDataIn value to
 * TerrainData. If the input is missing or of the wrong type, a fixed message goes to errorMessage
 * and Error fires. Otherwise a Get block copies the property into its output variable, or a Set
 * block assigns its input to the property and passes the same object to TerrainDataOut, and then
 * ActivateTrigger is called with no name. The blocks keep no shared state, so each call depends
 * only on the variables wired to that block.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// The first argument is the property this block reads. ParentName is the same TerrainData Get
	/// string that every reader in this file uses except the name block, which puts them in one
	/// group.
	/// </summary>
	[VisualLogicBlock("detailHeight", "UnityEngine/TerrainData", ParentName="TerrainData Get"),
	VisualLogicBlockDescription("Return detailHeight (Int32) property of TerrainData")]
	public class TerrainDatadetailHeightGet : LogicBlock
	{
		
		/// <summary>
		/// Expected to hold a TerrainData. Null or any other type sends In down the Error path.
		/// </summary>
		public Variable TerrainDataIn;
		/// <summary>
		/// Written only on success, so after an Error call it keeps whatever value it held before.
		/// </summary>
		public Variable detailheightOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers both outputs used by In. The failure branch fires Error by name, while the
		/// success branch calls ActivateTrigger without a name.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// OK is never changed, so checkTarget == OK below is the same as checkTarget. The two
			// if blocks are therefore mutually exclusive, and exactly one ActivateTrigger call
			// runs per entry.
			bool OK = true;
			// The as cast yields null both for an empty input and for a value of another type. A
			// string wired in by mistake therefore reports the same "TerrainData is NULL" text.
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				// A fixed text overwrites whatever the optional Error Message variable held, and
				// it is written only on this path.
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// The value is stored before ActivateTrigger runs, so it is already in the output
				// variable when the trigger is raised.
				detailheightOut.Value = c.detailHeight;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Same check-then-read pattern as the detailHeight block, but for the detail resolution.
	/// </summary>
	[VisualLogicBlock("detailResolution", "UnityEngine/TerrainData", ParentName="TerrainData Get"),
	VisualLogicBlockDescription("Return detailResolution (Int32) property of TerrainData")]
	public class TerrainDatadetailResolutionGet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable detailresolutionOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// Reached only when c is a real TerrainData, because a wrongly typed input makes c
				// null and skips this block.
				detailresolutionOut.Value = c.detailResolution;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Reader for the detail prototype array, paired with the Set block that follows.
	/// </summary>
	[VisualLogicBlock("detailPrototypes", "UnityEngine/TerrainData", ParentName="TerrainData Get"),
	VisualLogicBlockDescription("Return detailPrototypes (DetailPrototype[]) property of TerrainData")]
	public class TerrainDatadetailPrototypesGet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable detailprototypesOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// The block makes no copy of its own. The output holds exactly the array reference
				// that the property getter returned.
				detailprototypesOut.Value = c.detailPrototypes;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Writer counterpart of the reader above. It shares its property name but sits in the
	/// TerrainData Set group.
	/// </summary>
	[VisualLogicBlock("detailPrototypes", "UnityEngine/TerrainData", ParentName="TerrainData Set"),
	VisualLogicBlockDescription("Sets detailPrototypes (DetailPrototype[]) property of TerrainData")]
	public class TerrainDatadetailPrototypesSet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		/// <summary>
		/// The value must be a DetailPrototype[] or null. Unlike the as cast on TerrainDataIn, the
		/// explicit cast below does not fall back to null, so a value of another type fails at the
		/// cast instead of taking the Error path.
		/// </summary>
		public Variable detailPrototypesIn;
		/// <summary>
		/// Receives the same TerrainData reference that came in, not a new object. A chain of Set
		/// blocks therefore keeps editing one TerrainData.
		/// </summary>
		public Variable TerrainDataOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// The property is assigned before TerrainDataOut, so the object passed on already
				// carries the new array. A null input passes the cast and is handed to the
				// property as null.
				c.detailPrototypes = (UnityEngine.DetailPrototype[]) detailPrototypesIn.Value;
				TerrainDataOut.Value = c;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Reader for the placed tree instances, grouped with the other Get blocks.
	/// </summary>
	[VisualLogicBlock("treeInstances", "UnityEngine/TerrainData", ParentName="TerrainData Get"),
	VisualLogicBlockDescription("Return treeInstances (TreeInstance[]) property of TerrainData")]
	public class TerrainDatatreeInstancesGet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable treeinstancesOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// The array is not inspected. An empty TreeInstance[] is an ordinary success and
				// fires the unnamed trigger like any other value.
				treeinstancesOut.Value = c.treeInstances;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Writer for the tree instance array, which mirrors the detailPrototypes Set block.
	/// </summary>
	[VisualLogicBlock("treeInstances", "UnityEngine/TerrainData", ParentName="TerrainData Set"),
	VisualLogicBlockDescription("Sets treeInstances (TreeInstance[]) property of TerrainData")]
	public class TerrainDatatreeInstancesSet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable treeInstancesIn;
		public Variable TerrainDataOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// The null check covers only TerrainDataIn. A non-array value in treeInstancesIn
				// fails at this cast after the check has passed, so no Error trigger is raised for
				// it.
				c.treeInstances = (UnityEngine.TreeInstance[]) treeInstancesIn.Value;
				// Set only after the assignment above has succeeded. If the cast fails,
				// TerrainDataOut keeps its previous value.
				TerrainDataOut.Value = c;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Reader for the tree prototype array.
	/// </summary>
	[VisualLogicBlock("treePrototypes", "UnityEngine/TerrainData", ParentName="TerrainData Get"),
	VisualLogicBlockDescription("Return treePrototypes (TreePrototype[]) property of TerrainData")]
	public class TerrainDatatreePrototypesGet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable treeprototypesOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// Like the other array readers, this passes the getter's result through with no
				// length or null check.
				treeprototypesOut.Value = c.treePrototypes;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Writer for the tree prototype array.
	/// </summary>
	[VisualLogicBlock("treePrototypes", "UnityEngine/TerrainData", ParentName="TerrainData Set"),
	VisualLogicBlockDescription("Sets treePrototypes (TreePrototype[]) property of TerrainData")]
	public class TerrainDatatreePrototypesSet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable treePrototypesIn;
		/// <summary>
		/// Passes the same object onward, so a following Set block can continue editing it.
		/// </summary>
		public Variable TerrainDataOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// The cast accepts only TreePrototype[] or null. For example, a TreeInstance[]
				// taken from the treeInstances reader fails here even though both are arrays.
				c.treePrototypes = (UnityEngine.TreePrototype[]) treePrototypesIn.Value;
				TerrainDataOut.Value = c;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Reader for the number of alphamap layers. No Set block for alphamapLayers appears among
	/// these classes.
	/// </summary>
	[VisualLogicBlock("alphamapLayers", "UnityEngine/TerrainData", ParentName="TerrainData Get"),
	VisualLogicBlockDescription("Return alphamapLayers (Int32) property of TerrainData")]
	public class TerrainDataalphamapLayersGet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable alphamaplayersOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// Copies the Int32 count into the output. The value is read fresh on each entry,
				// so nothing is cached between calls.
				alphamaplayersOut.Value = c.alphamapLayers;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Reader for the alphamap resolution, paired with the Set block that follows.
	/// </summary>
	[VisualLogicBlock("alphamapResolution", "UnityEngine/TerrainData", ParentName="TerrainData Get"),
	VisualLogicBlockDescription("Return alphamapResolution (Int32) property of TerrainData")]
	public class TerrainDataalphamapResolutionGet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable alphamapresolutionOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// Same read pattern as alphamapLayers. The Int32 goes straight into the output
				// without a range check.
				alphamapresolutionOut.Value = c.alphamapResolution;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Writer for the alphamap resolution. It mirrors the reader above and takes an Int32.
	/// </summary>
	[VisualLogicBlock("alphamapResolution", "UnityEngine/TerrainData", ParentName="TerrainData Set"),
	VisualLogicBlockDescription("Sets alphamapResolution (Int32) property of TerrainData")]
	public class TerrainDataalphamapResolutionSet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		/// <summary>
		/// Read through an (int) cast in In. A null here cannot become an int and fails at that
		/// cast rather than reaching the Error path.
		/// </summary>
		public Variable alphamapResolutionIn;
		public Variable TerrainDataOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// No range check or default is applied. For example, an input holding 512 is
				// assigned as 512, and the same object then goes to TerrainDataOut.
				c.alphamapResolution = (int) alphamapResolutionIn.Value;
				TerrainDataOut.Value = c;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Reader for the alphamap width. Only a Get block exists here for it.
	/// </summary>
	[VisualLogicBlock("alphamapWidth", "UnityEngine/TerrainData", ParentName="TerrainData Get"),
	VisualLogicBlockDescription("Return alphamapWidth (Int32) property of TerrainData")]
	public class TerrainDataalphamapWidthGet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable alphamapwidthOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// The width is read on each entry with no caching, so the output reflects the
				// TerrainData as it is at that moment.
				alphamapwidthOut.Value = c.alphamapWidth;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Reader for the alphamap height, mirroring the width block above.
	/// </summary>
	[VisualLogicBlock("alphamapHeight", "UnityEngine/TerrainData", ParentName="TerrainData Get"),
	VisualLogicBlockDescription("Return alphamapHeight (Int32) property of TerrainData")]
	public class TerrainDataalphamapHeightGet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable alphamapheightOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// Copied to the output only when the TerrainData check passes. On Error this
				// variable is left unchanged.
				alphamapheightOut.Value = c.alphamapHeight;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Reader for the base map resolution, paired with the Set block that follows.
	/// </summary>
	[VisualLogicBlock("baseMapResolution", "UnityEngine/TerrainData", ParentName="TerrainData Get"),
	VisualLogicBlockDescription("Return baseMapResolution (Int32) property of TerrainData")]
	public class TerrainDatabaseMapResolutionGet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable basemapresolutionOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// Int32 passed through unchanged to the output variable.
				basemapresolutionOut.Value = c.baseMapResolution;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Writer for the base map resolution, using the same int conversion as the alphamapResolution
	/// Set block.
	/// </summary>
	[VisualLogicBlock("baseMapResolution", "UnityEngine/TerrainData", ParentName="TerrainData Set"),
	VisualLogicBlockDescription("Sets baseMapResolution (Int32) property of TerrainData")]
	public class TerrainDatabaseMapResolutionSet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable baseMapResolutionIn;
		public Variable TerrainDataOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// For example, an input of 1024 is cast and assigned, and the same TerrainData
				// then goes to TerrainDataOut. A null or non-numeric input fails at the cast after
				// the null check has already passed.
				c.baseMapResolution = (int) baseMapResolutionIn.Value;
				TerrainDataOut.Value = c;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Reader for the splat prototype array.
	/// </summary>
	[VisualLogicBlock("splatPrototypes", "UnityEngine/TerrainData", ParentName="TerrainData Get"),
	VisualLogicBlockDescription("Return splatPrototypes (SplatPrototype[]) property of TerrainData")]
	public class TerrainDatasplatPrototypesGet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable splatprototypesOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// The array reference from the getter goes to the output as is, and an empty array
				// counts as success.
				splatprototypesOut.Value = c.splatPrototypes;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Writer for the splat prototype array.
	/// </summary>
	[VisualLogicBlock("splatPrototypes", "UnityEngine/TerrainData", ParentName="TerrainData Set"),
	VisualLogicBlockDescription("Sets splatPrototypes (SplatPrototype[]) property of TerrainData")]
	public class TerrainDatasplatPrototypesSet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		public Variable splatPrototypesIn;
		public Variable TerrainDataOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// Only SplatPrototype[] or null gets through this cast. Any other value fails
				// here, while a null TerrainDataIn is still caught earlier by the Error branch.
				c.splatPrototypes = (UnityEngine.SplatPrototype[]) splatPrototypesIn.Value;
				TerrainDataOut.Value = c;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Unlike the other readers, this one is marked Obsolete and uses a separate [Inherited]
	/// TerrainData Get group.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/TerrainData", ParentName="[Inherited] TerrainData Get"),
	VisualLogicBlockDescription("Return name (String) property of TerrainData"),
	System.Obsolete]
	public class TerrainDatanameGet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		/// <summary>
		/// The only output here with a Parameter attribute. It is typed string and marked
		/// VariableType.Value.
		/// </summary>
		[Parameter(VariableType.Value, typeof (string), Name ="name")]
		public Variable nameOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// Reads the name string. Apart from its attributes, the flow is identical to the
				// other readers.
				nameOut.Value = c.name;
				ActivateTrigger();
			}
		}
	}
}namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Obsolete and in the [Inherited] TerrainData Set group, matching the name reader above.
	/// </summary>
	[System.Obsolete,
	VisualLogicBlockDescription("Sets name (String) property of TerrainData"),
	VisualLogicBlock("name", "UnityEngine/TerrainData", ParentName="[Inherited] TerrainData Set")]
	public class TerrainDatanameSet : LogicBlock
	{
		
		public Variable TerrainDataIn;
		/// <summary>
		/// Declared as VariableType.In, whereas the reader's name variable is VariableType.Value.
		/// </summary>
		[Parameter(VariableType.In, typeof (string), Name ="name")]
		public Variable nameIn;
		public Variable TerrainDataOut;
		// Optional Parameter - Error Message
		[Parameter(VariableType.Value, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool OK = true;
			var c = TerrainDataIn.Value as UnityEngine.TerrainData;
			bool checkTarget =  c != null;
			if (!checkTarget)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			if (checkTarget == OK)
			{
				// A null input passes the string cast and is assigned as null. A non-string value
				// fails here instead of firing Error.
				c.name = (string) nameIn.Value;
				// Set after the name has changed, so downstream blocks receive the renamed object.
				TerrainDataOut.Value = c;
				ActivateTrigger();
			}
		}
	}
}
