// CoreTweet の代わり: Func.cs が using するだけで何も呼ばないので、名前空間だけを置きます。
namespace CoreTweet
{
}
