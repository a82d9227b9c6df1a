/*
 * Empty prototype classes that add nothing to BaseDataPrototype beyond their type names.
 */
using UnityEngine;

public class RandomShopProtoType : BaseDataPrototype
{
    public RandomShopProtoType()
    {
    }
}

public class SharePrototype : BaseDataPrototype
{

}

public class SignInMonthProtoType : BaseDataPrototype
{

}

public class SignInSevenProtoType : BaseDataPrototype
{

}
