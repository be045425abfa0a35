using System;

namespace DataEnumerations.Example
{
	/// <summary>
	/// Looks up the positions in DataQueries as both sides of a data request use them: an enum
	/// name alone lists its members with their numbers; with a member name it prints the number,
	/// and with a number it prints the member's name.
	/// </summary>
	public class Program
	{
		public static int Main(string[] args)
		{
			if(args.Length < 1 || args.Length > 2)
			{
				Console.Error.WriteLine("Usage: DataQueriesExample <enum> [<member> | <number>]");
				return 1;
			}

			Type objEnumType = typeof(DataQueries).GetNestedType(args[0]);
			if(objEnumType == null || !objEnumType.IsEnum)
			{
				Console.Error.WriteLine("DataQueries has no enum named " + args[0] + ".");
				return 1;
			}

			if(args.Length == 1)
			{
				foreach(object objMember in Enum.GetValues(objEnumType))
				{
					Console.WriteLine((int)objMember + " " + objMember);
				}
				return 0;
			}

			int iNumber;
			if(int.TryParse(args[1], out iNumber))
			{
				if(!Enum.IsDefined(objEnumType, iNumber))
				{
					Console.Error.WriteLine(args[0] + " has no member numbered " + iNumber + ".");
					return 1;
				}
				Console.WriteLine(Enum.GetName(objEnumType, iNumber));
				return 0;
			}

			if(!Enum.IsDefined(objEnumType, args[1]))
			{
				Console.Error.WriteLine(args[0] + " has no member named " + args[1] + ".");
				return 1;
			}
			Console.WriteLine((int)Enum.Parse(objEnumType, args[1]));
			return 0;
		}
	}
}
