/*
 * Delegate signatures for converting values to and from LitJson, each in a typed public form and
 * an untyped internal form over object, plus a Condition enum and a member metadata struct.
 */
namespace Brilenor.UnityKit
{
  using System;
  using System.Reflection;
  using LitJson;

  public delegate TValue ImporterFunc<TJson, TValue>(TJson input);
  internal delegate object ImporterFunc(object input);
  internal delegate void ExporterFunc(object obj, JsonWriter writer);
  public delegate void ExporterFunc<T>(T obj, JsonWriter writer);
  public delegate JsonData WrapperFactory();

  internal enum Condition
  {
    InArray,
    InObject,
    NotAProperty,
    Property,
    Value
  }

  internal struct PropertyMetadata
  {
    public MemberInfo Info;
    public bool IsField;
    public Type Type;
  }
}
