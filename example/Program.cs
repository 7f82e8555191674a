using System;
using System.Globalization;
using Behave.Runtime;

/// <summary>
/// The host: creates the tree that its argument names for a creature, then reads one frame a line,
/// "health distance creative flying", sets the creature's state and ticks the tree once.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		Tree tree = args.Length == 1 ? Create(args[0]) : null;
		if (tree == null)
		{
			Console.Error.WriteLine("usage: example C1T0|C1T4 < frames (one a line: health distance creative flying)");
			return 2;
		}
		Creature creature = new Creature();
		int frame = 0;
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] fields = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			creature.Health = float.Parse(fields[0], CultureInfo.InvariantCulture);
			creature.Distance = float.Parse(fields[1], CultureInfo.InvariantCulture);
			creature.Creative = fields[2] != "0";
			creature.Flying = fields[3] != "0";
			BehaveResult result = tree.Tick(creature, tree, null);
			frame++;
			Console.WriteLine($"frame {frame}: {result}, action {tree.LastTickedAction}, decorator {tree.LastTickedDecorator}, context {tree.ActiveContext}");
		}
		return 0;
	}

	private static Tree Create(string name)
	{
		switch (name)
		{
		case "C1T0":
			return new BTBehaviourLibraryPrehistoricC1T0(Referenced(2), Referenced(5), Referenced(7), Referenced(11), Referenced(13), Referenced(16));
		case "C1T4":
			return new BTBehaviourLibraryPrehistoricC1T4(Referenced(2), Referenced(6), Referenced(10), Referenced(11), Referenced(18));
		default:
			return null;
		}
	}

	// A stand-in for a referenced tree: it reports its field's number, runs one tick, then succeeds.
	private static Tree Referenced(int context) => new StandInTree(context, 1, BehaveResult.Success);
}
