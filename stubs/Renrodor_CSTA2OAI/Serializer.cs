// Stand-in for the serializer of the maker's Renrodor_CSTA2OAI library: CSTA messages travel as
// XML text, and XmlSerializer does the work.
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Renrodor_CSTA2OAI
{
	/// <summary>
	/// Writes CSTA messages as XML text and reads them back.
	/// </summary>
	public class Serializer
	{
		/// <summary>
		/// The messages that decode knows, found by the name of their root element.
		/// </summary>
		private static readonly Type[] messageTypes__ =
		{
			typeof(StartApplicationSession),
			typeof(StartApplicationSessionPosResponse),
			typeof(StartApplicationSessionNegResponse),
			typeof(StopApplicationSession),
			typeof(StopApplicationSessionPosResponse),
			typeof(StopApplicationSessionNegResponse),
			typeof(ResetApplicationSessionTimer),
			typeof(ResetApplicationSessionTimerPosResponse),
			typeof(ResetApplicationSessionTimerNegResponse)
		};

		/// <summary>
		/// Writes the message as XML text.
		/// </summary>
		/// <param name="message">CSTA message object</param>
		/// <returns>XML text of the message</returns>
		/// <exception cref="ArgumentNullException">no message</exception>
		public string Serialize(object message)
		{
			if (message == null)
			{
				throw new ArgumentNullException("message");
			}
			using (StringWriter writer = new StringWriter())
			{
				new XmlSerializer(message.GetType()).Serialize(writer, message);
				return writer.ToString();
			}
		}

		/// <summary>
		/// Reads a message back as an object of the class its root element names.
		/// </summary>
		/// <param name="message">XML text of a CSTA message</param>
		/// <returns>the message object</returns>
		/// <exception cref="ArgumentNullException">no message text</exception>
		/// <exception cref="NotSupportedException">the root element names no known message</exception>
		public object decode(string message)
		{
			if (string.IsNullOrWhiteSpace(message))
			{
				throw new ArgumentNullException("message");
			}
			using (XmlReader reader = XmlReader.Create(new StringReader(message)))
			{
				reader.MoveToContent();
				Type type = messageTypes__.FirstOrDefault(x => x.Name == reader.LocalName);
				if (type == null)
				{
					throw new NotSupportedException(string.Format("unknown CSTA message '{0}'", reader.LocalName));
				}
				return new XmlSerializer(type).Deserialize(reader);
			}
		}
	}
}
