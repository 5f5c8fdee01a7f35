/*
 * Builds the error messages raised by ECU configuration checks and gives access to this assembly's
 * string resources. Each internal message method calls a private factory that asks
 * RawMessage.CreateMessage for an Error message in ShortText format. It then appends one parameter
 * per model element it was given, using ElementNameHelper.GetMessageInfos to get each element's
 * display name. The order of the AddParameter calls fixes the order of the parameters in the
 * message. The message methods share no state, while the Resources class keeps its ResourceManager
 * and culture in static fields that every caller shares.
 */
namespace torneTec.SystemDesk.DomainModel.EcuConfiguration
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    
    namespace Messages
    {
        
        /// <summary>
        /// This class defines the messages provided by the EcuConfiguration interface
        /// </summary>
        internal class DomainModelEcuConfigurationMessages
        {
            
            /// <summary>
            /// Calls RawMessage.CreateMessage on every call and caches nothing, so each caller of
            /// ArgumentCountNotEqualMessage gets its own message to add parameters to.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateArgumentCountNotEqualMessage()
            {
                // Every factory in this class passes the same arguments except the fourth number,
                // which runs from 1000 to 1013 with one value per message kind, so that number is
                // the only argument that tells these messages apart.
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1000, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// Compares a server operation with a client operation, so it takes four elements. The
            /// interfaces are typed only as IBaseElement, while the operations must be BSW module
            /// entries.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage ArgumentCountNotEqualMessage(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement serverInterface, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry serverOperation, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement clientInterface, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry clientOperation)
            {
                // The message is created before any parameter is added, so the parameters below
                // attach to it in call order.
                torneTec.SystemDesk.Core.RawMessage message = CreateArgumentCountNotEqualMessage();
                // item_name and item_fullName are declared once and reused for all four elements,
                // because each GetMessageInfos call overwrites both through its out parameters.
                string item_name;
                string item_fullName;
                
                // Only item_name from this lookup reaches the message; the parameter text is the
                // element's short name.
                ElementNameHelper.GetMessageInfos(serverInterface, out item_name, out item_fullName);
                // Passes the element object along with its name, so the parameter carries a
                // reference to the model element and not just text.
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, serverInterface, item_name);
                
                // The server operation comes second, right after its interface.
                ElementNameHelper.GetMessageInfos(serverOperation, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, serverOperation, item_name);
                
                // The client pair follows the server pair in the same interface-then-operation
                // order. Swapping these blocks would swap the sides in the message.
                ElementNameHelper.GetMessageInfos(clientInterface, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, clientInterface, item_name);
                
                // The fourth and last parameter is the client operation.
                ElementNameHelper.GetMessageInfos(clientOperation, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, clientOperation, item_name);
                // This method only builds the message and hands it back. It does not report or
                // raise it.
                return message;
            }
            
            /// <summary>
            /// Same pattern as CreateArgumentCountNotEqualMessage, with the next value in the
            /// fourth argument.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateResultTypeNotEqualMessage()
            {
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1001, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// Takes the same four elements, in the same server-then-client order, as
            /// ArgumentCountNotEqualMessage. Only the factory it calls differs.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage ResultTypeNotEqualMessage(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement serverInterface, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry serverOperation, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement clientInterface, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry clientOperation)
            {
                // The message comes from the result-type factory, so it differs from the
                // argument-count message only in its template.
                torneTec.SystemDesk.Core.RawMessage message = CreateResultTypeNotEqualMessage();
                string item_name;
                string item_fullName;
                
                // The parameter order is server interface, server operation, client interface,
                // then client operation, matching ArgumentCountNotEqualMessage.
                ElementNameHelper.GetMessageInfos(serverInterface, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, serverInterface, item_name);
                
                ElementNameHelper.GetMessageInfos(serverOperation, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, serverOperation, item_name);
                
                ElementNameHelper.GetMessageInfos(clientInterface, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, clientInterface, item_name);
                
                ElementNameHelper.GetMessageInfos(clientOperation, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, clientOperation, item_name);
                // Returns the message with exactly four entity parameters.
                return message;
            }
            
            /// <summary>
            /// Factory for the entry-kind mismatch message, using the next value in the sequence.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateDifferentBswEntryKindMessage()
            {
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1002, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// Reports a mismatch between two BSW module entries. Unlike the two methods above, no
            /// interfaces are involved, so only two parameters are added.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage DifferentBswEntryKindMessage(torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry1, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry2)
            {
                torneTec.SystemDesk.Core.RawMessage message = CreateDifferentBswEntryKindMessage();
                string item_name;
                string item_fullName;
                
                // bswModuleEntry1 becomes the first parameter and bswModuleEntry2 the second.
                // Callers must pass them in the order the message text expects.
                ElementNameHelper.GetMessageInfos(bswModuleEntry1, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry1, item_name);
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry2, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry2, item_name);
                // Returns the message with two entity parameters.
                return message;
            }
            
            /// <summary>
            /// Factory for the call-type mismatch, using the value after the entry-kind message.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateDifferentCallTypeMessage()
            {
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1003, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// Same two-entry shape as DifferentBswEntryKindMessage, but built on the call-type
            /// template.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage DifferentCallTypeMessage(torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry1, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry2)
            {
                torneTec.SystemDesk.Core.RawMessage message = CreateDifferentCallTypeMessage();
                string item_name;
                string item_fullName;
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry1, out item_name, out item_fullName);
                // The first entry's parameter is added before the second's, as in the other
                // two-entry methods.
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry1, item_name);
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry2, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry2, item_name);
                return message;
            }
            
            /// <summary>
            /// Factory for the execution-context mismatch.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateDifferentExecutionContextMessage()
            {
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1004, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// Two entries, added as parameters in argument order, on the execution-context
            /// template.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage DifferentExecutionContextMessage(torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry1, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry2)
            {
                torneTec.SystemDesk.Core.RawMessage message = CreateDifferentExecutionContextMessage();
                string item_name;
                string item_fullName;
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry1, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry1, item_name);
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry2, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry2, item_name);
                return message;
            }
            
            /// <summary>
            /// Factory for the function-prototype-emitter mismatch.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateDifferentFunctionPrototypeEmitterMessage()
            {
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1005, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// Two entries, added as parameters in argument order, on the
            /// function-prototype-emitter template.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage DifferentFunctionPrototypeEmitterMessage(torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry1, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry2)
            {
                torneTec.SystemDesk.Core.RawMessage message = CreateDifferentFunctionPrototypeEmitterMessage();
                string item_name;
                string item_fullName;
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry1, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry1, item_name);
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry2, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry2, item_name);
                return message;
            }
            
            /// <summary>
            /// Factory for the reentrancy mismatch between general module entries.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateDifferentIsReentrantMessage()
            {
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1006, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// Accepts any IBswModuleEntry. DifferentIsReentrantClientServerEntryMessage is the
            /// variant restricted to client-server entries.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage DifferentIsReentrantMessage(torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry1, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry2)
            {
                torneTec.SystemDesk.Core.RawMessage message = CreateDifferentIsReentrantMessage();
                string item_name;
                string item_fullName;
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry1, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry1, item_name);
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry2, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry2, item_name);
                return message;
            }
            
            /// <summary>
            /// Factory for the synchronicity mismatch between general module entries.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateDifferentIsSynchronousMessage()
            {
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1007, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// Accepts any IBswModuleEntry. DifferentIsSynchronousClientServerEntryMessage is the
            /// client-server counterpart, with its own template.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage DifferentIsSynchronousMessage(torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry1, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry2)
            {
                torneTec.SystemDesk.Core.RawMessage message = CreateDifferentIsSynchronousMessage();
                string item_name;
                string item_fullName;
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry1, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry1, item_name);
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry2, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry2, item_name);
                return message;
            }
            
            /// <summary>
            /// Factory for the role mismatch.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateDifferentRoleMessage()
            {
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1008, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// Two entries, added as parameters in argument order, on the role template.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage DifferentRoleMessage(torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry1, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry2)
            {
                torneTec.SystemDesk.Core.RawMessage message = CreateDifferentRoleMessage();
                string item_name;
                string item_fullName;
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry1, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry1, item_name);
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry2, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry2, item_name);
                return message;
            }
            
            /// <summary>
            /// Factory for the service-id mismatch.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateDifferentServiceIdMessage()
            {
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1009, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// Two entries, added as parameters in argument order, on the service-id template.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage DifferentServiceIdMessage(torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry1, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry2)
            {
                torneTec.SystemDesk.Core.RawMessage message = CreateDifferentServiceIdMessage();
                string item_name;
                string item_fullName;
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry1, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry1, item_name);
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry2, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry2, item_name);
                return message;
            }
            
            /// <summary>
            /// Factory for the software-service implementation-policy mismatch.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateDifferentSwServiceImplPolicyMessage()
            {
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1010, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// Two entries, added as parameters in argument order, on the implementation-policy
            /// template.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage DifferentSwServiceImplPolicyMessage(torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry1, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleEntry bswModuleEntry2)
            {
                torneTec.SystemDesk.Core.RawMessage message = CreateDifferentSwServiceImplPolicyMessage();
                string item_name;
                string item_fullName;
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry1, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry1, item_name);
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry2, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry2, item_name);
                return message;
            }
            
            /// <summary>
            /// Factory for the synchronicity mismatch between client-server entries. Its template
            /// is separate from the general-entry one.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateDifferentIsSynchronousClientServerEntryMessage()
            {
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1011, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// The parameters are typed IBswModuleClientServerEntry, so only client-server entries
            /// compile here, unlike DifferentIsSynchronousMessage.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage DifferentIsSynchronousClientServerEntryMessage(torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleClientServerEntry bswModuleEntry1, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleClientServerEntry bswModuleEntry2)
            {
                torneTec.SystemDesk.Core.RawMessage message = CreateDifferentIsSynchronousClientServerEntryMessage();
                string item_name;
                string item_fullName;
                
                // GetMessageInfos and AddParameter receive the client-server entry as is. The
                // narrower type changes nothing in how the parameter is built.
                ElementNameHelper.GetMessageInfos(bswModuleEntry1, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry1, item_name);
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry2, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry2, item_name);
                return message;
            }
            
            /// <summary>
            /// Factory for the reentrancy mismatch between client-server entries.
            /// </summary>
            private static torneTec.SystemDesk.Core.RawMessage CreateDifferentIsReentrantClientServerEntryMessage()
            {
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1012, Severity.Error, DialogFormat.ShortText);
            }

            /// <summary>
            /// Restricted to client-server entries, and paired with the general
            /// DifferentIsReentrantMessage.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage DifferentIsReentrantClientServerEntryMessage(torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleClientServerEntry bswModuleEntry1, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces.IBswModuleClientServerEntry bswModuleEntry2)
            {
                torneTec.SystemDesk.Core.RawMessage message = CreateDifferentIsReentrantClientServerEntryMessage();
                string item_name;
                string item_fullName;
                
                // Parameters are added in argument order, first entry then second.
                ElementNameHelper.GetMessageInfos(bswModuleEntry1, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry1, item_name);
                
                ElementNameHelper.GetMessageInfos(bswModuleEntry2, out item_name, out item_fullName);
                message.AddParameter(torneTec.SystemDesk.Core.Enumerations.LinkType.Entity, bswModuleEntry2, item_name);
                return message;
            }
            
            /// <summary>
            /// Unlike every other message method here, this one is internal rather than a private
            /// factory plus wrapper, and it adds no parameters. Callers get the bare message with
            /// nothing attached.
            /// </summary>
            internal static torneTec.SystemDesk.Core.RawMessage CannotMoveElementToDestinationlistMessage()
            {
                // Uses the last value in the sequence, 1013.
                return RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, 1013, Severity.Error, DialogFormat.ShortText);
            }
        }
    }
}
namespace torneTec.SystemDesk.DomainModel.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        /// <summary>
        /// Stays null until ResourceManager is first read. After that it holds the one instance
        /// every later read returns.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Stays null until Culture is set. Within this class only the Culture getter reads it.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// The constructor does nothing. Every other member shown is static, so the class is used
        /// without an instance.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            // Creates the manager lazily on the first read, so no resource work happens until a
            // caller needs it.
            get
            {
                // After the first read this check fails, and the existing instance is returned
                // without being rebuilt.
                if ((resourceMan == null))
                {
                    // The base name must match the name of the embedded resource.
                    // typeof(Resources).Assembly makes the lookup search the assembly that
                    // contains this class.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torneTec.SystemDesk.DomainModel.Properties.Resources", typeof(Resources).Assembly);
                    // The field is assigned only after the constructor call returns, so a
                    // constructor exception leaves it null and the next read tries again.
                    resourceMan = temp;
                }
                // Returns the same cached instance on every read after the first.
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            // Returns whatever was last set, or null if Culture was never assigned.
            get
            {
                return resourceCulture;
            }
            // Changing the value affects every caller, because the field is static and shared.
            set
            {
                // Stores the value without checking it, so null is accepted and returns the field
                // to its starting state.
                resourceCulture = value;
            }
        }
    }
}
