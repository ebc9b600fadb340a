// Stand-in for the sprite-packer plug-in types the game's scripts name (MySprite, SpFlag, SpPadStyle): placeholders, no behaviour.
public class MySprite { }
public enum SpFlag { JustCreated }
public enum SpPadStyle { None }
