// The other names under which the files reach the wire-format runtime.
global using Google.ProtocolBuffers;
global using ProtocolBuffer = Google.ProtocolBuffers.identifier1042;
global using LiteMessage = Google.ProtocolBuffers.identifier1042;
global using IProtoMessage = Google.ProtocolBuffers.identifier1042;
global using ProtocolBufferWriter = Google.ProtocolBuffers.identifier1068;
global using CodedOutputStream = Google.ProtocolBuffers.identifier1068;
global using ProtocolBufferReader = Google.ProtocolBuffers.identifier1066;
global using CodedInputStream = Google.ProtocolBuffers.identifier1066;
global using WireSize = Google.ProtocolBuffers.identifier1067;
global using WireType = Google.ProtocolBuffers.identifier1046;
global using InvalidProtocolBufferException = Google.ProtocolBuffers.identifier1061.identifier1062;
