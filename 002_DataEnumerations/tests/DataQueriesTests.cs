/*
 * Pins the numbers of the DataQueries enums. Named members keep fixed values, and lookups by name
 * and by number agree. Every nested type must be an enum numbered 0, 1, 2 and so on in declaration
 * order, with no gaps.
 */
using System;
using System.Reflection;
using DataEnumerations;
using Xunit;

namespace DataEnumerations.Tests
{
	public class DataQueriesTests
	{
		[Fact]
		public void QueriesKeepTheirPositionsByNameAndNumber()
		{
			Assert.Equal(68, (int)DataQueries.Queries.SelectBirthRegistration);
			Assert.Equal(66, (int)DataQueries.Queries.saveDeathRegistration_Temp);
			Assert.Equal(57, (int)DataQueries.BirthBusinessLogicParams.O_BirthRegistration_ID);

			Assert.Equal(68, (int)Enum.Parse(typeof(DataQueries.Queries), "SelectBirthRegistration"));
			Assert.Equal("SelectBirthRegistration", Enum.GetName(typeof(DataQueries.Queries), 68));
			Assert.Equal("saveDeathRegistration_Temp", ((DataQueries.Queries)66).ToString());
		}

		[Fact]
		public void EveryNestedEnumCountsFromZeroInDeclarationOrder()
		{
			Type[] arrTypes = typeof(DataQueries).GetNestedTypes();
			Assert.NotEmpty(arrTypes);
			foreach(Type objType in arrTypes)
			{
				Assert.True(objType.IsEnum, objType.Name);
				// The public static fields are just the enum's members, not its instance value
				// field. The loop expects reflection to return them in declaration order.
				FieldInfo[] arrFields = objType.GetFields(BindingFlags.Public | BindingFlags.Static);
				for(int i = 0; i < arrFields.Length; i++)
				{
					Assert.Equal(i, Convert.ToInt32(arrFields[i].GetRawConstantValue()));
				}
			}
		}
	}
}
