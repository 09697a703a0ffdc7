/*
 * An importer record that adds a required DepartmentEntity to what MappedEntityImporter holds; the
 * full constructor forwards the four transfer settings to the base.
 */
using System;
using Brarovo.Framework.Data;

using Brarovo.Data;


namespace Brarovo.Data
{
	
	[DataClass("MultiDepartmentableEntityImporter")]
	public class MultiDepartmentableEntityImporter: MappedEntityImporter
	{
		[NotNullField]
		private DepartmentEntity departmentEntity;

		protected MultiDepartmentableEntityImporter(): base()
		{
		}

		public MultiDepartmentableEntityImporter(string transferType, string transferTypeName, bool fireImportMessages, string elementType, DepartmentEntity departmentEntity): base(transferType, transferTypeName, fireImportMessages, elementType) {
			this.departmentEntity = departmentEntity;
		}

		/// <summary>
		/// Passes nothing to the base, so the base's parameterless constructor supplies the
		/// transfer settings.
		/// </summary>
		public MultiDepartmentableEntityImporter(DepartmentEntity departmentEntity) {
			this.departmentEntity = departmentEntity;
		}

		public DepartmentEntity DepartmentEntity {
			get { return departmentEntity; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
				}

				departmentEntity = value;
			}
		}
	}
}
