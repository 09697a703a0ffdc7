/*
 * Holds one mapping record that ties a Guid id to a string id, qualified by a transfer type, an
 * element type and a Conception. The three string fields start as empty strings, and their setters
 * reject null with ArgumentNullException. The Guid and Conception setters accept any value.
 */
using System;
using Brarovo.Framework.Data;

using Brarovo.Data;


namespace Brarovo.Data
{
	
	[DataClass("MappingElement")]
	public class MappingElement: CachedEntity
	{
		[NotNullField]
		[HasDefaultValue]
		private string transferType = "";
		
		[NotNullField]
		[HasDefaultValue]
		private string elementType = "";
		
		[NotNullField]
		[HasDefaultValue]
		private string externalElementId = "";
		private Guid nativeElementId;
		private Conception conception;

		protected MappingElement(): base()
		{
		}

		/// <summary>
		/// Assigns the four values directly; Conception stays null until it is set through its
		/// property.
		/// </summary>
		public MappingElement(Guid id, string transferType, string elementType, Guid nativeElementId, string externalElementId): base(id) {
			this.transferType = transferType;
			this.elementType = elementType;
			this.nativeElementId = nativeElementId;
			this.externalElementId = externalElementId;
		}

		public string TransferType {
			get { return transferType; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
				}

				transferType = value;
			}
		}

		public string ElementType {
			get { return elementType; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
				}

				elementType = value;
			}
		}

		public Guid NativeElementId {
			get { return nativeElementId; }
			set
			{
				nativeElementId = value;
			}
		}

		public string ExternalElementId {
			get { return externalElementId; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
				}

				externalElementId = value;
			}
		}

		public Conception Conception {
			get { return conception; }
			set
			{
				conception = value;
			}
		}
		
		/// <summary>
		/// String.Format prints a null conception as empty text, so an unset Conception ends the
		/// line with "conception=" and nothing after it.
		/// </summary>
		public override string ToString() {
			return string.Format("Id={0}, transferType={1}, elementType={2}, nativeElementId={3}, externalElementId={4}, conception={5}", Id, transferType, elementType, nativeElementId, externalElementId, conception);
		}
	}
}
