/*
 * The binding element wraps the inner encoder factory in a GZip one. It passes the message version
 * and reader quotas through to the inner encoding. When a channel is built, it registers itself in
 * the binding parameters so the transport below uses it. The config element always builds it
 * around the default text encoding. The exported policy assertion announces the GZip encoding in
 * the service metadata.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Xml;

namespace SyteVio.G4Client.DBManager
{
	/// <summary>
	/// Message encoding binding element that wraps an inner encoding (text unless another is given)
	/// in the GZip encoder of GZipMessageEncoderFactory. It exports the policy assertion that
	/// GZipMessageEncodingBindingElementImporter turns back into this element.
	/// </summary>
	public class GZipMessageEncodingBindingElement : MessageEncodingBindingElement, IPolicyExportExtension
	{
		/// <summary>
		/// Never null: both constructors go through the null check below, and Clone passes a clone
		/// of an existing inner element.
		/// </summary>
		private MessageEncodingBindingElement innerBindingElement;

		public GZipMessageEncodingBindingElement()
			: this(new TextMessageEncodingBindingElement())
		{
		}

		public GZipMessageEncodingBindingElement(MessageEncodingBindingElement messageEncoderBindingElement)
		{
			if (messageEncoderBindingElement == null)
			{
				throw new ArgumentNullException("messageEncoderBindingElement");
			}
			innerBindingElement = messageEncoderBindingElement;
		}

		public MessageEncodingBindingElement InnerMessageEncodingBindingElement
		{
			get { return innerBindingElement; }
		}

		public override MessageEncoderFactory CreateMessageEncoderFactory()
		{
			// A new inner factory is made on each call, so MessageVersion or quotas set on the
			// inner element before this call are the ones the GZip encoder wraps.
			return new GZipMessageEncoderFactory(innerBindingElement.CreateMessageEncoderFactory());
		}

		public override MessageVersion MessageVersion
		{
			get { return innerBindingElement.MessageVersion; }
			// This element keeps no version of its own; reading or writing it always goes to the
			// inner element.
			set { innerBindingElement.MessageVersion = value; }
		}

		public override BindingElement Clone()
		{
			// The inner element is cloned too; otherwise setting MessageVersion on the copy would
			// write through to the original's shared inner element.
			return new GZipMessageEncodingBindingElement((MessageEncodingBindingElement)innerBindingElement.Clone());
		}

		public override T GetProperty<T>(BindingContext context)
		{
			// Only reader quotas come from the inner element, so size limits configured there
			// still apply; every other property is answered by the base class.
			if (typeof(T) == typeof(XmlDictionaryReaderQuotas))
			{
				return innerBindingElement.GetProperty<T>(context);
			}
			return base.GetProperty<T>(context);
		}

		public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
		{
			if (context == null)
			{
				throw new ArgumentNullException("context");
			}
			// The transport below finds its message encoding in the binding parameters; without
			// this entry it would fall back to its own default encoder and send uncompressed
			// messages.
			context.BindingParameters.Add(this);
			return context.BuildInnerChannelFactory<TChannel>();
		}

		public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
		{
			if (context == null)
			{
				throw new ArgumentNullException("context");
			}
			context.BindingParameters.Add(this);
			return context.BuildInnerChannelListener<TChannel>();
		}

		public override bool CanBuildChannelListener<TChannel>(BindingContext context)
		{
			if (context == null)
			{
				throw new ArgumentNullException("context");
			}
			context.BindingParameters.Add(this);
			return context.CanBuildInnerChannelListener<TChannel>();
		}

		void IPolicyExportExtension.ExportPolicy(MetadataExporter exporter, PolicyConversionContext policyContext)
		{
			if (policyContext == null)
			{
				throw new ArgumentNullException("policyContext");
			}
			// The document only serves as a factory for the assertion element, which is added to
			// the binding's assertions and not to the document.
			XmlDocument document = new XmlDocument();
			policyContext.GetBindingAssertions().Add(document.CreateElement("gzip", "GZipEncoding", "http://schemas.microsoft.com/ws/06/2004/mspolicy/netgzip1"));
		}
	}

	/// <summary>
	/// The configuration element that puts the GZip encoding into a customBinding of an App.config
	/// (registered under system.serviceModel/extensions/bindingElementExtensions).
	/// </summary>
	public class GZipMessageEncodingElement : BindingElementExtensionElement
	{
		public override Type BindingElementType
		{
			get { return typeof(GZipMessageEncodingBindingElement); }
		}

		protected override BindingElement CreateBindingElement()
		{
			// Config-created elements always wrap the default text encoding.
			return new GZipMessageEncodingBindingElement();
		}
	}
}
