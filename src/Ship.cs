/*
 * Animates and draws a ship sprite through a fixed sequence of phases. It flies in while shrinking
 * and fading in, spreads its top and bottom halves apart, and plays while carrying a Letter. It
 * then closes and flies out, after which the game state switches to a win screen. Initialize must
 * run before LoadContent, which fills the texture arrays and sounds, and then Update and Draw are
 * called every frame. Each Update recenters the ship, layers controller offset, random drift,
 * shake and the split gap onto imageRectangle, and derives the bottom half, water band and border
 * from it.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace AlphaShip
{
	public class Ship
	{

		/// <summary>
		/// Update moves flyIn to spreding to playing, and closing to flyOut; nothing in this class
		/// sets closing.
		/// </summary>
		public ShipState shipState;
		Texture2D[] shipImages;
		Texture2D image;
		Rectangle imageRectangle;
		Texture2D imageBottom;
		Rectangle imageBottomRectangle;

		Texture2D[] water;
		Rectangle waterRectangle;
		int waterImageInx;
		int centerX;
		int centerY;
		int screenWitdh;
		int screenHeight;
		Game1 game;

		bool showBorders;
		Rectangle borderRectangle;
		Texture2D borderBoxImage;

		/// <summary>
		/// Moved each frame by the left thumbstick times the level speed, with Y inverted so
		/// pushing up lowers Y.
		/// </summary>
		public Vector2 placeInWorld;
		
		/// <summary>
		/// Fill fraction from SetTankLevel, capped at 1; scales the water band out of 200 pixels.
		/// </summary>
		float persentageFull;


		Color waterColor;
		float waterAlpha;


		Crack[] cracks;
		Random random;


		public Letter shipsLetter;
		SoundEffectInstance letterPopIn;
		SoundEffectInstance flyInSound;

		/// <summary>
		/// Index into shipImages; advances once every animationSpeed updates, counted down by
		/// framesLeftToAnimateShip.
		/// </summary>
		int shipImageNum;
		int animationSpeed;
		int framesLeftToAnimateShip;

		/// <summary>
		/// Accumulated random drift, held within ±40 horizontally and ±20 vertically by floatShip.
		/// </summary>
		float floatX;
		float floatY;
        /// <summary>
        /// Controller-driven offset, clamped by offsetShip to a fifth of the screen size.
        /// </summary>
        double offsetX = 0;
        double offsetY = 0;
        int directionX = 1;
        int directionY = 1;
		/// <summary>
		/// timesToJerk is the full shake length after damage; needsJerked counts the shake frames
		/// still to run.
		/// </summary>
		int timesToJerk;
		int needsJerked;

		Vector2 origin;
		float rotation;
		bool clockWize;
		float maxRoation;
		float speedOfRocking;

		public Color shipColor;

		/// <summary>
		/// Gap in pixels between the halves; grows past splitDistanceMax while spreading and
		/// shrinks below zero while closing.
		/// </summary>
		float splitDistance;
		int splitDistanceMax;

		/// <summary>
		/// Multiplier on shipColor in Draw: 0 is invisible, 1 fully opaque.
		/// </summary>
		float alphaColor;
		bool cracksVisable;

		/// <summary>
		/// Fly-in counts this down from 200 and fly-out counts it back up toward 100; each step
		/// moves alphaColor by fadeInAmount, 1/200.
		/// </summary>
		int fadeInRemaingFrames;
		float fadeInAmount;
		int flyInWidthScale;






		/// <summary>
		/// Allocates the arrays and creates shipsLetter that LoadContent fills and uses, so it must
		/// be called first.
		/// </summary>
		public void Initialize(Game1 g,int maxDamage)
		{
			
			shipState = ShipState.flyIn;

			game = g;
			image = game.Content.Load<Texture2D>("images/ship4");

			imageRectangle = new Rectangle(0, 0, 200, 50);

			imageBottom = game.Content.Load<Texture2D>("images/sShipBottom");

			imageBottomRectangle = new Rectangle(0, 0, 200, 50);
			waterRectangle = new Rectangle(0, 0, 0, 100);
			screenWitdh = game.GraphicsDevice.Viewport.Width;
			screenHeight = game.GraphicsDevice.Viewport.Height;
			centerX = game.GraphicsDevice.Viewport.Width / 2;
			centerY = game.GraphicsDevice.Viewport.Height / 2;
			// Centers the 200x50 rectangle; an 800x600 viewport gives X 300 and Y 275.
			imageRectangle.X = centerX - (imageRectangle.Width / 2);
			imageRectangle.Y = centerY - (imageRectangle.Height / 2);
			showBorders = false;
			


			placeInWorld = Vector2.Zero;
			persentageFull = 0;

			water = new Texture2D[10];
			waterColor = Color.White;
			waterAlpha = 0.75f;

			cracks = new Crack[game.levelManager.gameLevel.lives];
			random = new Random();

			shipsLetter = new Letter();
			shipsLetter.Initialize(game, game.levelManager.goal[0], "Arial", new Vector2(GetLeft(),GetRight()), Color.SkyBlue, 0.35f, game.levelManager.gameLevel.speed, this);
			

			shipImages = new Texture2D[28];
			shipImageNum = 0;
			animationSpeed = 5;

			framesLeftToAnimateShip = animationSpeed;

			timesToJerk = 30;
			needsJerked = 0;

			origin.X = screenWitdh / 2;
			origin.Y = screenHeight / 2;
			rotation = 0;
			clockWize = true;
			maxRoation = 0.1f;
			speedOfRocking = 0.001f;

			// Next(155) returns 0 to 154, so each channel falls in 100 to 254 and the tint never
			// gets dark.
			shipColor = new Color(random.Next(155) + 100, random.Next(155) + 100, random.Next(155) + 100);


			splitDistance = 0f;
			splitDistanceMax = 50;

			alphaColor = 0f;
			cracksVisable = true;

			fadeInRemaingFrames = 200;
			// 1/200 = 0.005 per frame, so the 200 fly-in frames raise alphaColor to about 1.
			fadeInAmount = 1f / fadeInRemaingFrames;

			flyInWidthScale = 40;

			if (showBorders){
				borderBoxImage = game.Content.Load <Texture2D>("images/whiteBox");
			}



			// Each crack gets one of six images, a 30x30 box at a random spot within 0..114 by
			// 0..67, and a fixed (30, 70) shift added when drawn.
			for (int i = 0; i < maxDamage; i++){

				cracks[i].image = game.Content.Load <Texture2D>("images/crack"+random.Next(6));
				cracks[i].offset = new Vector2(30, 70);
				cracks[i].position = new Rectangle(random.Next(115), random.Next(68), 30, 30);
			}



		}
		public void LoadContent(){


			// Array order is the animation order; animateShip wraps after index 27, so the count
			// here must stay at 28.
			shipImages[0] = game.Content.Load<Texture2D>("images/sShipTop01");
			shipImages[1] = game.Content.Load<Texture2D>("images/sShipTop02");
			shipImages[2] = game.Content.Load<Texture2D>("images/sShipTop03");
			shipImages[3] = game.Content.Load<Texture2D>("images/sShipTop04");
			shipImages[4] = game.Content.Load<Texture2D>("images/sShipTop05");
			shipImages[5] = game.Content.Load<Texture2D>("images/sShipTop06");
			shipImages[6] = game.Content.Load<Texture2D>("images/sShipTop07");
			shipImages[7] = game.Content.Load<Texture2D>("images/sShipTop08");
			shipImages[8] = game.Content.Load<Texture2D>("images/sShipTop09");
			shipImages[9] = game.Content.Load<Texture2D>("images/sShipTop10");
			shipImages[10] = game.Content.Load<Texture2D>("images/sShipTop11");
			shipImages[11] = game.Content.Load<Texture2D>("images/sShipTop12");
			shipImages[12] = game.Content.Load<Texture2D>("images/sShipTop13");
			shipImages[13] = game.Content.Load<Texture2D>("images/sShipTop14");
			shipImages[14] = game.Content.Load<Texture2D>("images/sShipTop15");
			shipImages[15] = game.Content.Load<Texture2D>("images/sShipTop16");
			shipImages[16] = game.Content.Load<Texture2D>("images/sShipTop17");
			shipImages[17] = game.Content.Load<Texture2D>("images/sShipTop18");
			shipImages[18] = game.Content.Load<Texture2D>("images/sShipTop19");
			shipImages[19] = game.Content.Load<Texture2D>("images/sShipTop20");
			shipImages[20] = game.Content.Load<Texture2D>("images/sShipTop21");
			shipImages[21] = game.Content.Load<Texture2D>("images/sShipTop22");
			shipImages[22] = game.Content.Load<Texture2D>("images/sShipTop23");
			shipImages[23] = game.Content.Load<Texture2D>("images/sShipTop24");
			shipImages[24] = game.Content.Load<Texture2D>("images/sShipTop25");
			shipImages[25] = game.Content.Load<Texture2D>("images/sShipTop26");
			shipImages[26] = game.Content.Load<Texture2D>("images/sShipTop27");
			shipImages[27] = game.Content.Load<Texture2D>("images/sShipTop28");




			water[0] = game.Content.Load<Texture2D>("images/glow0");
			water[1] = game.Content.Load<Texture2D>("images/glow1");
			water[2] = game.Content.Load<Texture2D>("images/glow2");
			water[3] = game.Content.Load<Texture2D>("images/glow3");
			water[4] = game.Content.Load<Texture2D>("images/glow4");
			water[5] = game.Content.Load<Texture2D>("images/glow5");
			water[6] = game.Content.Load<Texture2D>("images/glow6");
			water[7] = game.Content.Load<Texture2D>("images/glow7");
			water[8] = game.Content.Load<Texture2D>("images/glow8");
			water[9] = game.Content.Load<Texture2D>("images/glow9");

			shipsLetter.LoadContent();

			letterPopIn = game.Content.Load<SoundEffect> ("sounds/letterPopIn").CreateInstance();
			flyInSound = game.Content.Load<SoundEffect> ("sounds/flyin").CreateInstance();

			// The effects level is divided by 10, so a level of 10 plays at full volume.
			letterPopIn.Volume = game.effectsVolumeLevel/10f;
			flyInSound.Volume = game.effectsVolumeLevel/10f;

			shipsLetter.SetToShip(this);
			// The letter stays hidden until spreading finishes.
			shipsLetter.visable = false;

		}
		public void UnloadContent(){
			
		}
		public void Update(){
			
			animateWater();

			rockShip();

			// Halves close 0.8 pixels per frame, about 63 frames from 50; below zero, play stops,
			// a 10-frame shake starts and fly-out begins.
			if (shipState == ShipState.closing) {

				shipsLetter.visable = false;
				cracksVisable = false;
				imageRectangle.Width = 200;
				splitDistance -= 0.8f;

				if (splitDistance < 0){
					shipState =  ShipState.flyOut;
					game.levelManager.gameLevel.playing = false;
					needsJerked = timesToJerk/3;
					shipsLetter.PlaySound(0f);
					game.levelManager.gameLevel.progressBar.setVisable(false);

				}
			}
			if (shipState == ShipState.flyOut) {
				// The counter climbs from 0 to 100; width 40*(n+2) grows to 4080 and alphaColor
				// drops by about 0.5 in total.
				if (fadeInRemaingFrames < 100) {
                    fadeInRemaingFrames++;
                    alphaColor -= fadeInAmount;
					shipsLetter.PlaySound((random.Next(20) - 10) / 10f);
					imageRectangle.Width = flyInWidthScale * (fadeInRemaingFrames +2);
                } else {
					// Levels below 30 end with EndLevelWin; level 30 and above ends the whole
					// game.
					if (game.levelManager.level <30)
						game.gameState = GameState.EndLevelWin;
					else
						game.gameState = GameState.GameWon;
				}
            }
			
			// Recentering here discards last frame's displacement, so offsets and drift accumulate
			// only in their own fields.
			imageRectangle.X = centerX - (imageRectangle.Width / 2);
			imageRectangle.Y = centerY - (imageRectangle.Height / 2);

			offsetShip();
			floatShip();
			if (needsJerked > 0){
				jerk();
			}



			imageBottomRectangle.X = imageRectangle.X;
			// Before the split is applied, the bottom half sits 30 pixels below the top.
			imageBottomRectangle.Y = imageRectangle.Y + 30;

			// A fill of 0.5 gives a 100-pixel band, centered horizontally on the ship.
			waterRectangle.Width = (int)(200*persentageFull);
			waterRectangle.X = imageRectangle.X + imageRectangle.Width / 2 - waterRectangle.Width/2;
			waterRectangle.Y = imageRectangle.Y+20;

			placeInWorld.X += (int)(GamePad.GetState(game.controlerID).ThumbSticks.Left.X*game.levelManager.gameLevel.speed);
			placeInWorld.Y -= (int)((GamePad.GetState(game.controlerID).ThumbSticks.Left.Y*game.levelManager.gameLevel.speed));


			if (shipState == ShipState.playing) {
				shipsLetter.Update();
			}
			animateShip();
			if (shipState == ShipState.flyIn){
				flyInSound.Play();
				// First frame gives width 40*201 = 8040, shrinking by 40 each frame to 80 at zero,
				// after which spreading starts.
				if (fadeInRemaingFrames > 0){
					fadeInRemaingFrames--;
					alphaColor += fadeInAmount;
					shipsLetter.PlaySound((random.Next(20) - 10) / 10f);
					imageRectangle.Width = flyInWidthScale * (fadeInRemaingFrames + 2);
				}else{
					shipState = ShipState.spreding;
				}
			}
			if (shipState == ShipState.spreding) {
				imageRectangle.Width = 200;


				// At 0.4 pixels per frame, passing 50 takes about 126 frames; then play starts,
				// the letter and progress bar appear and a short shake runs.
				splitDistance += 0.4f;
				if (splitDistance > splitDistanceMax){
					shipState = ShipState.playing;
					game.levelManager.gameLevel.playing = true;
					needsJerked = timesToJerk/3;
					letterPopIn.Play();
					shipsLetter.visable =true;
					shipsLetter.PlaySound(0f);
					game.levelManager.gameLevel.progressBar.setVisable(true);

				}
			}
			// Moves the top half up and the bottom half down by the same gap, after the bottom
			// position was derived from the top.
			imageRectangle.Y -= (int)splitDistance;
			imageBottomRectangle.Y += (int)splitDistance;
			// With the gap at 50, height is 30 + 2*50 + 50 - 45 = 135 and width 200 - 30 = 170;
			// with no gap the height is 35.
			borderRectangle = new Rectangle(imageRectangle.X+10, imageRectangle.Y+35, imageRectangle.Width-30, imageBottomRectangle.Y+imageBottomRectangle.Height-imageRectangle.Y-45);
		}

		/// <summary>
		/// Each step is (Next(4) - 2) * 0.001, so -0.002 to 0.001 radians; passing ±0.1 clamps
		/// rotation and flips whether the step is subtracted or added.
		/// </summary>
		void rockShip(){
			
			if (rotation > maxRoation) {
				clockWize = false;
				rotation = maxRoation;
			}

			if (rotation < -maxRoation) {
				clockWize = true;
				rotation = -maxRoation;
			}

			if (clockWize) {
				rotation -= (random.Next(4) - 2)*speedOfRocking;
			}else{
				rotation += (random.Next(4) - 2) * speedOfRocking;
			}

		}

		/// <summary>
		/// Cycles the water index 0 to 9, one step per frame.
		/// </summary>
		void animateWater(){
			if (waterImageInx < 9) {
				waterImageInx += 1;
			}else{
				waterImageInx = 0;
			}
		}
		/// <summary>
		/// Both halves rotate about origin and are tinted by shipColor scaled by alphaColor, which
		/// carries the fades; cracks draw last so they sit on top.
		/// </summary>
		public void Draw(SpriteBatch spriteBatch){
			if (showBorders){
				spriteBatch.Draw(borderBoxImage, borderRectangle, Color.White);
			}


			spriteBatch.Draw(imageBottom,new Rectangle(imageBottomRectangle.X+110,imageBottomRectangle.Y+80,imageBottomRectangle.Width,imageBottomRectangle.Height),null,shipColor*alphaColor,rotation,origin,SpriteEffects.None,0);



			spriteBatch.Draw (shipImages[shipImageNum], new Rectangle(imageRectangle.X+110,imageRectangle.Y+80,imageRectangle.Width,imageRectangle.Height),null,shipColor*alphaColor,rotation, origin,SpriteEffects.None,0);
			shipsLetter.Draw(spriteBatch);

			// One crack per point of damage, placed relative to the top half's current rectangle
			// so cracks follow the ship.
			if (cracksVisable) {
				if (game.levelManager.gameLevel.damage > 0) {
					for (int i = 0; i < game.levelManager.gameLevel.damage; i++) {
						Rectangle tr = new Rectangle ((int)(cracks [i].position.X + cracks [i].offset.X + imageRectangle.X),(int)(cracks [i].position.Y + cracks [i].offset.Y + imageRectangle.Y),cracks [i].position.Width,cracks[i].position.Height);
						spriteBatch.Draw (cracks [i].image, tr, Color.White);
					}
				}
			}



		}

		/// <summary>
		/// Past ±0.5 the stick pushes offsetX against its direction by half its value per frame and
		/// tilts the ship; inside that band the offset creeps back by 0.5. Example: full right
		/// stick gives -0.5 per frame until -160 on an 800-wide screen.
		/// </summary>
		public void offsetShip(){

            if (GamePad.GetState(game.controlerID).ThumbSticks.Left.X > 0.5)
            {
                offsetX -= GamePad.GetState(game.controlerID).ThumbSticks.Left.X / 2;
                rotation += speedOfRocking;
            }
            if ((offsetX <= 0) && (GamePad.GetState(game.controlerID).ThumbSticks.Left.X < 0.5) && (GamePad.GetState(game.controlerID).ThumbSticks.Left.X >= 0))
            {
                offsetX += 0.5;
            }


            if (GamePad.GetState(game.controlerID).ThumbSticks.Left.X < -0.5)
            {
                offsetX -= GamePad.GetState(game.controlerID).ThumbSticks.Left.X / 2;
                rotation -= speedOfRocking;
            }
            if ((offsetX >= 0) && (GamePad.GetState(game.controlerID).ThumbSticks.Left.X > -0.5) && (GamePad.GetState(game.controlerID).ThumbSticks.Left.X <= 0))
            {
                offsetX -= 0.5;
            }


            if (GamePad.GetState(game.controlerID).ThumbSticks.Left.Y > 0.5)
            {
                offsetY += GamePad.GetState(game.controlerID).ThumbSticks.Left.Y / 2;
            }
            if ((offsetY >= 0) && (GamePad.GetState(game.controlerID).ThumbSticks.Left.Y < 0.5) && (GamePad.GetState(game.controlerID).ThumbSticks.Left.Y >= 0))
            {
                offsetY -= 0.5;
            }


            if (GamePad.GetState(game.controlerID).ThumbSticks.Left.Y < -0.5)
            {
                offsetY += GamePad.GetState(game.controlerID).ThumbSticks.Left.Y / 2;
            }
            if ((offsetY <= 0) && (GamePad.GetState(game.controlerID).ThumbSticks.Left.Y > -0.5) && (GamePad.GetState(game.controlerID).ThumbSticks.Left.Y <= 0))
            {
                offsetY += 0.5;
            }


            // Limits the offset to a fifth of the screen, ±160 by ±120 for 800x600.
            if (offsetX > (screenWitdh / 5))
                offsetX = screenWitdh / 5;

            if (offsetX < -(screenWitdh / 5))
                offsetX = -screenWitdh / 5;

            if (offsetY < -(screenHeight / 5))
                offsetY = -screenHeight / 5;

            if (offsetY > (screenHeight / 5))
                offsetY = screenHeight / 5;


			imageRectangle.X += (int)offsetX;
			imageRectangle.Y += (int)offsetY;
        }
		/// <summary>
		/// Each step is -1 or 0 divided by livesLeft, times the direction; direction 1 drifts down
		/// to -40, which flips it to -1 and drifts up to 40. With 3 lives steps are a third of a
		/// pixel, and the cast adds whole pixels.
		/// </summary>
		public void floatShip(){
			
			if (floatX > 40) {
				floatX = 40;
				directionX = 1;
			}

			if (floatX < -40) {
				floatX = -40;
				directionX = -1;
			}



			if (floatY > 20) {
				floatY = 20;				
				directionY = 1;
			}

			if (floatY < -20) {	
				floatY = -20;
				directionY = -1;
			}

			floatX += ((random.Next(2) - 1f) / game.levelManager.gameLevel.livesLeft())*directionX;
			floatY += ((random.Next(2) - 1f) / game.levelManager.gameLevel.livesLeft())*directionY;

			imageRectangle.X += (int)floatX;
			imageRectangle.Y += (int)floatY;
		}
		/// <summary>
		/// Shifts each axis by -5 to 4 pixels for one frame.
		/// </summary>
		public void jerk() {
			imageRectangle.X += random.Next (10) - 5;
			imageRectangle.Y += random.Next (10) - 5;
			needsJerked--;
		}

		/// <summary>
		/// Returns the border as computed at the end of the last Update.
		/// </summary>
		public Rectangle GetRectangle(){
			return borderRectangle;
		}
		public int GetLeft(){
			return GetFutureBorders().X;
		}
		public int GetTop(){
			return GetFutureBorders().Y;
		}
		public int GetRight(){
			return GetFutureBorders ().X+GetFutureBorders ().Width;
		}
		public int GetBottom(){
			return GetFutureBorders().Y+GetFutureBorders ().Height;
		}

		/// <summary>
		/// Raises the top edge by splitDistanceMax while keeping the bottom edge, covering where
		/// the top half reaches at full split.
		/// </summary>
		public Rectangle GetFutureBorders(){
			return new Rectangle (borderRectangle.X, borderRectangle.Y - splitDistanceMax,borderRectangle.Width,borderRectangle.Height + splitDistanceMax);
		}
		/// <summary>
		/// Values above 1 are capped; the value is also written to the console.
		/// </summary>
		public void SetTankLevel(float persentage){
			Console.Write(persentage.ToString()+"% \n");
			persentageFull = persentage;
			if (persentageFull >= 1) {
				persentageFull = 1;
			}
		}

		/// <summary>
		/// Starts a 30-frame shake and lowers animationSpeed by one, floored at 0, so ship frames
		/// advance faster.
		/// </summary>
		public void takeDamage(int damage){

			needsJerked = timesToJerk;
			animationSpeed--;
			if (animationSpeed < 0) {
				animationSpeed = 0;
			}
		}


		/// <summary>
		/// With animationSpeed 5 the frame advances every 5 updates; at 0 the counter resets to 0,
		/// so it advances every update.
		/// </summary>
		public void animateShip(){
            
            
            framesLeftToAnimateShip--;
            if (framesLeftToAnimateShip < 1)
            {
                
                framesLeftToAnimateShip = animationSpeed;
                shipImageNum++;
                if (shipImageNum > 27)
                {
                    shipImageNum = 0;
                }
            }

		}




	}

}
